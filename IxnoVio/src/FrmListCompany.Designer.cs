namespace IxnoVio
{
    partial class FrmListCompany
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            dtExpair = new DevExpress.XtraEditors.DateEdit();
            btnModules = new DevExpress.XtraEditors.SimpleButton();
            btnExpair = new DevExpress.XtraEditors.SimpleButton();
            btnDemo = new DevExpress.XtraEditors.SimpleButton();
            btnBlock = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteCompany = new DevExpress.XtraEditors.SimpleButton();
            gridControlCompany = new DevExpress.XtraGrid.GridControl();
            gridViewCompany = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControlUser = new DevExpress.XtraEditors.GroupControl();
            gridControlUser = new DevExpress.XtraGrid.GridControl();
            gridViewUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCompanyID = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colGsm = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsDemo = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            colExpairDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colNameAndSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserIsBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            panelAdd = new DevExpress.XtraEditors.PanelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lookUpBranch = new DevExpress.XtraEditors.LookUpEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtBranchName = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtUserName = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtNameAndSurname = new DevExpress.XtraEditors.TextEdit();
            btnAddUser = new DevExpress.XtraEditors.SimpleButton();
            groupControl1.SuspendLayout();
            groupControlUser.SuspendLayout();
            panelAdd.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(btnModules);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(dtExpair);
            groupControl1.Controls.Add(btnExpair);
            groupControl1.Controls.Add(btnDemo);
            groupControl1.Controls.Add(btnBlock);
            groupControl1.Controls.Add(btnDeleteCompany);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(900, 72);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Firma İşlemleri";
            // 
            // btnModules
            // 
            btnModules.Location = new System.Drawing.Point(10, 30);
            btnModules.Name = "btnModules";
            btnModules.Size = new System.Drawing.Size(90, 32);
            btnModules.TabIndex = 0;
            btnModules.Text = "Modüller";
            btnModules.Click += new System.EventHandler(btnModules_Click);
            // 
            // btnExpair
            // 
            btnExpair.Location = new System.Drawing.Point(330, 30);
            btnExpair.Name = "btnExpair";
            btnExpair.Size = new System.Drawing.Size(110, 32);
            btnExpair.TabIndex = 1;
            btnExpair.Text = "Süreyi Güncelle";
            btnExpair.Click += new System.EventHandler(btnExpair_Click);
            // 
            // btnDemo
            // 
            btnDemo.Location = new System.Drawing.Point(446, 30);
            btnDemo.Name = "btnDemo";
            btnDemo.Size = new System.Drawing.Size(110, 32);
            btnDemo.TabIndex = 2;
            btnDemo.Text = "Demo Aç / Kapat";
            btnDemo.Click += new System.EventHandler(btnDemo_Click);
            // 
            // btnBlock
            // 
            btnBlock.Location = new System.Drawing.Point(562, 30);
            btnBlock.Name = "btnBlock";
            btnBlock.Size = new System.Drawing.Size(110, 32);
            btnBlock.TabIndex = 3;
            btnBlock.Text = "Engelle / Kaldır";
            btnBlock.Click += new System.EventHandler(btnBlock_Click);
            // 
            // btnDeleteCompany
            // 
            btnDeleteCompany.Location = new System.Drawing.Point(678, 30);
            btnDeleteCompany.Name = "btnDeleteCompany";
            btnDeleteCompany.Size = new System.Drawing.Size(90, 32);
            btnDeleteCompany.TabIndex = 4;
            btnDeleteCompany.Text = "Firmayı Sil";
            btnDeleteCompany.Click += new System.EventHandler(btnDeleteCompany_Click);
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(110, 39);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Lisans Süresi";
            // 
            // dtExpair
            // 
            dtExpair.Location = new System.Drawing.Point(195, 36);
            dtExpair.Name = "dtExpair";
            dtExpair.Size = new System.Drawing.Size(125, 20);
            dtExpair.TabIndex = 5;
            // 
            // gridControlCompany
            // 
            gridControlCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlCompany.Location = new System.Drawing.Point(0, 72);
            gridControlCompany.MainView = gridViewCompany;
            gridControlCompany.Name = "gridControlCompany";
            gridControlCompany.Size = new System.Drawing.Size(900, 298);
            gridControlCompany.TabIndex = 1;
            gridControlCompany.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewCompany});
            // 
            // gridViewCompany
            // 
            gridViewCompany.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCompanyID,
            colName,
            colGsm,
            colEmail,
            colCreateDate,
            colIsDemo,
            colIsBlocked,
            colIsDeleted,
            colExpairDate,
            colUserCount});
            gridViewCompany.GridControl = gridControlCompany;
            gridViewCompany.Name = "gridViewCompany";
            gridViewCompany.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewCompany_FocusedRowChanged);
            // 
            // colCompanyID
            // 
            colCompanyID.Caption = "ID";
            colCompanyID.FieldName = "CompanyID";
            colCompanyID.Name = "colCompanyID";
            colCompanyID.Visible = true;
            colCompanyID.VisibleIndex = 0;
            colCompanyID.Width = 50;
            // 
            // colName
            // 
            colName.Caption = "Firma";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 200;
            // 
            // colGsm
            // 
            colGsm.Caption = "Telefon";
            colGsm.FieldName = "Gsm";
            colGsm.Name = "colGsm";
            colGsm.Visible = true;
            colGsm.VisibleIndex = 2;
            colGsm.Width = 100;
            // 
            // colEmail
            // 
            colEmail.Caption = "E-Posta";
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            colEmail.Visible = true;
            colEmail.VisibleIndex = 3;
            colEmail.Width = 150;
            // 
            // colCreateDate
            // 
            colCreateDate.Caption = "Kayıt Tarihi";
            colCreateDate.DisplayFormat.FormatString = "dd.MM.yyyy";
            colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.Name = "colCreateDate";
            colCreateDate.Visible = true;
            colCreateDate.VisibleIndex = 4;
            colCreateDate.Width = 90;
            // 
            // colIsDemo
            // 
            colIsDemo.Caption = "Demo";
            colIsDemo.FieldName = "IsDemo";
            colIsDemo.Name = "colIsDemo";
            colIsDemo.Visible = true;
            colIsDemo.VisibleIndex = 5;
            colIsDemo.Width = 50;
            // 
            // colIsBlocked
            // 
            colIsBlocked.Caption = "Engelli";
            colIsBlocked.FieldName = "IsBlocked";
            colIsBlocked.Name = "colIsBlocked";
            colIsBlocked.Visible = true;
            colIsBlocked.VisibleIndex = 6;
            colIsBlocked.Width = 50;
            // 
            // colIsDeleted
            // 
            colIsDeleted.Caption = "Silindi";
            colIsDeleted.FieldName = "IsDeleted";
            colIsDeleted.Name = "colIsDeleted";
            colIsDeleted.Visible = true;
            colIsDeleted.VisibleIndex = 7;
            colIsDeleted.Width = 50;
            // 
            // colExpairDate
            // 
            colExpairDate.Caption = "Lisans Süresi";
            colExpairDate.DisplayFormat.FormatString = "dd.MM.yyyy";
            colExpairDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colExpairDate.FieldName = "ExpairDate";
            colExpairDate.Name = "colExpairDate";
            colExpairDate.Visible = true;
            colExpairDate.VisibleIndex = 8;
            colExpairDate.Width = 90;
            // 
            // colUserCount
            // 
            colUserCount.Caption = "Kullanıcı";
            colUserCount.FieldName = "UserCount";
            colUserCount.Name = "colUserCount";
            colUserCount.Visible = true;
            colUserCount.VisibleIndex = 9;
            colUserCount.Width = 60;
            // 
            // groupControlUser
            // 
            groupControlUser.Controls.Add(gridControlUser);
            groupControlUser.Controls.Add(panelAdd);
            groupControlUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControlUser.Location = new System.Drawing.Point(0, 370);
            groupControlUser.Name = "groupControlUser";
            groupControlUser.Size = new System.Drawing.Size(900, 200);
            groupControlUser.TabIndex = 2;
            groupControlUser.Text = "Firmanın Kullanıcıları";
            // 
            // gridControlUser
            // 
            gridControlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlUser.Location = new System.Drawing.Point(2, 21);
            gridControlUser.MainView = gridViewUser;
            gridControlUser.Name = "gridControlUser";
            gridControlUser.Size = new System.Drawing.Size(606, 177);
            gridControlUser.TabIndex = 0;
            gridControlUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewUser});
            // 
            // gridViewUser
            // 
            gridViewUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colUserName,
            colNameAndSurname,
            colUserIsBlocked,
            colUserIsDeleted,
            colCreatedDate});
            gridViewUser.GridControl = gridControlUser;
            gridViewUser.Name = "gridViewUser";
            // 
            // colUserName
            // 
            colUserName.Caption = "Kullanıcı";
            colUserName.FieldName = "Name";
            colUserName.Name = "colUserName";
            colUserName.Visible = true;
            colUserName.VisibleIndex = 0;
            colUserName.Width = 120;
            // 
            // colNameAndSurname
            // 
            colNameAndSurname.Caption = "Ad Soyad";
            colNameAndSurname.FieldName = "NameAndSurname";
            colNameAndSurname.Name = "colNameAndSurname";
            colNameAndSurname.Visible = true;
            colNameAndSurname.VisibleIndex = 1;
            colNameAndSurname.Width = 150;
            // 
            // colUserIsBlocked
            // 
            colUserIsBlocked.Caption = "Engelli";
            colUserIsBlocked.FieldName = "IsBlocked";
            colUserIsBlocked.Name = "colUserIsBlocked";
            colUserIsBlocked.Visible = true;
            colUserIsBlocked.VisibleIndex = 2;
            colUserIsBlocked.Width = 50;
            // 
            // colUserIsDeleted
            // 
            colUserIsDeleted.Caption = "Silindi";
            colUserIsDeleted.FieldName = "IsDeleted";
            colUserIsDeleted.Name = "colUserIsDeleted";
            colUserIsDeleted.Visible = true;
            colUserIsDeleted.VisibleIndex = 3;
            colUserIsDeleted.Width = 50;
            // 
            // colCreatedDate
            // 
            colCreatedDate.Caption = "Kayıt Tarihi";
            colCreatedDate.DisplayFormat.FormatString = "dd.MM.yyyy";
            colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCreatedDate.FieldName = "CreatedDate";
            colCreatedDate.Name = "colCreatedDate";
            colCreatedDate.Visible = true;
            colCreatedDate.VisibleIndex = 4;
            colCreatedDate.Width = 90;
            // 
            // panelAdd
            // 
            panelAdd.Controls.Add(labelControl2);
            panelAdd.Controls.Add(lookUpBranch);
            panelAdd.Controls.Add(labelControl3);
            panelAdd.Controls.Add(txtBranchName);
            panelAdd.Controls.Add(labelControl4);
            panelAdd.Controls.Add(txtUserName);
            panelAdd.Controls.Add(labelControl5);
            panelAdd.Controls.Add(txtPassword);
            panelAdd.Controls.Add(labelControl6);
            panelAdd.Controls.Add(txtNameAndSurname);
            panelAdd.Controls.Add(btnAddUser);
            panelAdd.Dock = System.Windows.Forms.DockStyle.Right;
            panelAdd.Location = new System.Drawing.Point(608, 21);
            panelAdd.Name = "panelAdd";
            panelAdd.Size = new System.Drawing.Size(290, 177);
            panelAdd.TabIndex = 1;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(8, 11);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Şube";
            // 
            // lookUpBranch
            // 
            lookUpBranch.Location = new System.Drawing.Point(90, 8);
            lookUpBranch.Name = "lookUpBranch";
            lookUpBranch.Size = new System.Drawing.Size(190, 20);
            lookUpBranch.TabIndex = 0;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(8, 37);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Yeni Şube";
            // 
            // txtBranchName
            // 
            txtBranchName.Location = new System.Drawing.Point(90, 34);
            txtBranchName.Name = "txtBranchName";
            txtBranchName.Size = new System.Drawing.Size(190, 20);
            txtBranchName.TabIndex = 1;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(8, 63);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Kullanıcı Adı";
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(90, 60);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(190, 20);
            txtUserName.TabIndex = 2;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(8, 89);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "Şifre";
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(90, 86);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(190, 20);
            txtPassword.TabIndex = 3;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(8, 115);
            labelControl6.Name = "labelControl6";
            labelControl6.Text = "Ad Soyad";
            // 
            // txtNameAndSurname
            // 
            txtNameAndSurname.Location = new System.Drawing.Point(90, 112);
            txtNameAndSurname.Name = "txtNameAndSurname";
            txtNameAndSurname.Size = new System.Drawing.Size(190, 20);
            txtNameAndSurname.TabIndex = 4;
            // 
            // btnAddUser
            // 
            btnAddUser.Location = new System.Drawing.Point(90, 138);
            btnAddUser.Name = "btnAddUser";
            btnAddUser.Size = new System.Drawing.Size(190, 22);
            btnAddUser.TabIndex = 5;
            btnAddUser.Text = "Kullanıcı Ekle";
            btnAddUser.Click += new System.EventHandler(btnAddUser_Click);
            // 
            // FrmListCompany
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 570);
            Controls.Add(gridControlCompany);
            Controls.Add(groupControlUser);
            Controls.Add(groupControl1);
            Name = "FrmListCompany";
            Text = "Firmalar";
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            panelAdd.ResumeLayout(false);
            panelAdd.PerformLayout();
            groupControlUser.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtExpair;
        private DevExpress.XtraEditors.SimpleButton btnModules;
        private DevExpress.XtraEditors.SimpleButton btnExpair;
        private DevExpress.XtraEditors.SimpleButton btnDemo;
        private DevExpress.XtraEditors.SimpleButton btnBlock;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCompany;
        private DevExpress.XtraGrid.GridControl gridControlCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompany;
        private DevExpress.XtraEditors.GroupControl groupControlUser;
        private DevExpress.XtraGrid.GridControl gridControlUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colGsm;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDemo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colExpairDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameAndSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colUserIsBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colUserIsDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraEditors.PanelControl panelAdd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpBranch;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtBranchName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtNameAndSurname;
        private DevExpress.XtraEditors.SimpleButton btnAddUser;
    }
}

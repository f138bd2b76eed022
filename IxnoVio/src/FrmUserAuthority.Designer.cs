namespace IxnoVio
{
    partial class FrmUserAuthority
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
            gridControlUser = new DevExpress.XtraGrid.GridControl();
            gridViewUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colNameAndSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControlUser = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            btnPassword = new DevExpress.XtraEditors.SimpleButton();
            timeStart = new DevExpress.XtraEditors.TimeEdit();
            timeEnd = new DevExpress.XtraEditors.TimeEdit();
            btnActiveTime = new DevExpress.XtraEditors.SimpleButton();
            btnBlock = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteUser = new DevExpress.XtraEditors.SimpleButton();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            chbAll = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            gridControlAuthority = new DevExpress.XtraGrid.GridControl();
            gridViewAuthority = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControlUser.SuspendLayout();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // gridControlUser
            // 
            gridControlUser.Dock = System.Windows.Forms.DockStyle.Left;
            gridControlUser.Location = new System.Drawing.Point(0, 0);
            gridControlUser.MainView = gridViewUser;
            gridControlUser.Name = "gridControlUser";
            gridControlUser.Size = new System.Drawing.Size(320, 520);
            gridControlUser.TabIndex = 0;
            gridControlUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewUser});
            // 
            // gridViewUser
            // 
            gridViewUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colUserName,
            colNameAndSurname,
            colIsBlocked});
            gridViewUser.GridControl = gridControlUser;
            gridViewUser.Name = "gridViewUser";
            gridViewUser.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewUser_FocusedRowChanged);
            // 
            // colUserName
            // 
            colUserName.Caption = "Kullanıcı";
            colUserName.FieldName = "Name";
            colUserName.Name = "colUserName";
            colUserName.Visible = true;
            colUserName.VisibleIndex = 0;
            colUserName.Width = 110;
            // 
            // colNameAndSurname
            // 
            colNameAndSurname.Caption = "Ad Soyad";
            colNameAndSurname.FieldName = "NameAndSurname";
            colNameAndSurname.Name = "colNameAndSurname";
            colNameAndSurname.Visible = true;
            colNameAndSurname.VisibleIndex = 1;
            colNameAndSurname.Width = 130;
            // 
            // colIsBlocked
            // 
            colIsBlocked.Caption = "Engelli";
            colIsBlocked.FieldName = "IsBlocked";
            colIsBlocked.Name = "colIsBlocked";
            colIsBlocked.Visible = true;
            colIsBlocked.VisibleIndex = 2;
            colIsBlocked.Width = 50;
            // 
            // groupControlUser
            // 
            groupControlUser.Controls.Add(labelControl1);
            groupControlUser.Controls.Add(txtPassword);
            groupControlUser.Controls.Add(btnPassword);
            groupControlUser.Controls.Add(labelControl2);
            groupControlUser.Controls.Add(timeStart);
            groupControlUser.Controls.Add(timeEnd);
            groupControlUser.Controls.Add(btnActiveTime);
            groupControlUser.Controls.Add(btnBlock);
            groupControlUser.Controls.Add(btnDeleteUser);
            groupControlUser.Dock = System.Windows.Forms.DockStyle.Top;
            groupControlUser.Location = new System.Drawing.Point(320, 0);
            groupControlUser.Name = "groupControlUser";
            groupControlUser.Size = new System.Drawing.Size(500, 120);
            groupControlUser.TabIndex = 1;
            groupControlUser.Text = "Kullanıcı İşlemleri";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Yeni Şifre";
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(95, 35);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(196, 20);
            txtPassword.TabIndex = 0;
            // 
            // btnPassword
            // 
            btnPassword.Location = new System.Drawing.Point(300, 30);
            btnPassword.Name = "btnPassword";
            btnPassword.Size = new System.Drawing.Size(120, 30);
            btnPassword.TabIndex = 1;
            btnPassword.Text = "Şifre Değiştir";
            btnPassword.Click += new System.EventHandler(btnPassword_Click);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(10, 72);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Çalışma Saati";
            // 
            // timeStart
            // 
            timeStart.Location = new System.Drawing.Point(95, 69);
            timeStart.Name = "timeStart";
            timeStart.Properties.DisplayFormat.FormatString = "HH:mm";
            timeStart.Properties.Mask.EditMask = "HH:mm";
            timeStart.Size = new System.Drawing.Size(95, 20);
            timeStart.TabIndex = 2;
            // 
            // timeEnd
            // 
            timeEnd.Location = new System.Drawing.Point(196, 69);
            timeEnd.Name = "timeEnd";
            timeEnd.Properties.DisplayFormat.FormatString = "HH:mm";
            timeEnd.Properties.Mask.EditMask = "HH:mm";
            timeEnd.Size = new System.Drawing.Size(95, 20);
            timeEnd.TabIndex = 3;
            // 
            // btnActiveTime
            // 
            btnActiveTime.Location = new System.Drawing.Point(300, 64);
            btnActiveTime.Name = "btnActiveTime";
            btnActiveTime.Size = new System.Drawing.Size(120, 30);
            btnActiveTime.TabIndex = 4;
            btnActiveTime.Text = "Saati Kaydet";
            btnActiveTime.Click += new System.EventHandler(btnActiveTime_Click);
            // 
            // btnBlock
            // 
            btnBlock.Location = new System.Drawing.Point(95, 94);
            btnBlock.Name = "btnBlock";
            btnBlock.Size = new System.Drawing.Size(160, 22);
            btnBlock.TabIndex = 5;
            btnBlock.Text = "Engelle / Engeli Kaldır";
            btnBlock.Click += new System.EventHandler(btnBlock_Click);
            // 
            // btnDeleteUser
            // 
            btnDeleteUser.Location = new System.Drawing.Point(260, 94);
            btnDeleteUser.Name = "btnDeleteUser";
            btnDeleteUser.Size = new System.Drawing.Size(160, 22);
            btnDeleteUser.TabIndex = 6;
            btnDeleteUser.Text = "Kullanıcıyı Sil";
            btnDeleteUser.Click += new System.EventHandler(btnDeleteUser_Click);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(chbAll);
            panelControl1.Controls.Add(btnSave);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(320, 470);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(500, 50);
            panelControl1.TabIndex = 3;
            // 
            // chbAll
            // 
            chbAll.Location = new System.Drawing.Point(10, 15);
            chbAll.Name = "chbAll";
            chbAll.Properties.Caption = "Tümünü Seç";
            chbAll.Size = new System.Drawing.Size(120, 20);
            chbAll.TabIndex = 0;
            chbAll.CheckedChanged += new System.EventHandler(chbAll_CheckedChanged);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(380, 7);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 1;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // gridControlAuthority
            // 
            gridControlAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlAuthority.Location = new System.Drawing.Point(320, 120);
            gridControlAuthority.MainView = gridViewAuthority;
            gridControlAuthority.Name = "gridControlAuthority";
            gridControlAuthority.Size = new System.Drawing.Size(500, 350);
            gridControlAuthority.TabIndex = 2;
            gridControlAuthority.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewAuthority});
            // 
            // gridViewAuthority
            // 
            gridViewAuthority.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colMainName,
            colName,
            colValue});
            gridViewAuthority.GridControl = gridControlAuthority;
            gridViewAuthority.Name = "gridViewAuthority";
            // 
            // colMainName
            // 
            colMainName.Caption = "Ana Menü";
            colMainName.FieldName = "MainName";
            colMainName.GroupIndex = 0;
            colMainName.Name = "colMainName";
            colMainName.OptionsColumn.AllowEdit = false;
            colMainName.Visible = true;
            colMainName.VisibleIndex = 0;
            colMainName.Width = 120;
            // 
            // colName
            // 
            colName.Caption = "Yetki";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 260;
            // 
            // colValue
            // 
            colValue.Caption = "Yetkili";
            colValue.FieldName = "Value";
            colValue.Name = "colValue";
            colValue.Visible = true;
            colValue.VisibleIndex = 2;
            colValue.Width = 60;
            // 
            // FrmUserAuthority
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(820, 520);
            Controls.Add(gridControlAuthority);
            Controls.Add(groupControlUser);
            Controls.Add(panelControl1);
            Controls.Add(gridControlUser);
            Name = "FrmUserAuthority";
            Text = "Yetkiler";
            groupControlUser.ResumeLayout(false);
            groupControlUser.PerformLayout();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameAndSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBlocked;
        private DevExpress.XtraEditors.GroupControl groupControlUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnPassword;
        private DevExpress.XtraEditors.TimeEdit timeStart;
        private DevExpress.XtraEditors.TimeEdit timeEnd;
        private DevExpress.XtraEditors.SimpleButton btnActiveTime;
        private DevExpress.XtraEditors.SimpleButton btnBlock;
        private DevExpress.XtraEditors.SimpleButton btnDeleteUser;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chbAll;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridControlAuthority;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAuthority;
        private DevExpress.XtraGrid.Columns.GridColumn colMainName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
    }
}

namespace IxnoVio
{
    partial class FrmAddCompanyMessage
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
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lookUpCompany = new DevExpress.XtraEditors.LookUpEdit();
            memoMessage = new DevExpress.XtraEditors.MemoEdit();
            chbIsGeneral = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnPassive = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlMessage = new DevExpress.XtraGrid.GridControl();
            gridViewMessage = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(lookUpCompany);
            groupControl1.Controls.Add(memoMessage);
            groupControl1.Controls.Add(chbIsGeneral);
            groupControl1.Controls.Add(btnSave);
            groupControl1.Controls.Add(btnPassive);
            groupControl1.Controls.Add(btnDelete);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(700, 170);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Firma Mesajı";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Firma";
            // 
            // lookUpCompany
            // 
            lookUpCompany.Location = new System.Drawing.Point(70, 35);
            lookUpCompany.Name = "lookUpCompany";
            lookUpCompany.Size = new System.Drawing.Size(300, 20);
            lookUpCompany.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(10, 66);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Mesaj";
            // 
            // memoMessage
            // 
            memoMessage.Location = new System.Drawing.Point(70, 63);
            memoMessage.Name = "memoMessage";
            memoMessage.Size = new System.Drawing.Size(500, 95);
            memoMessage.TabIndex = 1;
            // 
            // chbIsGeneral
            // 
            chbIsGeneral.Location = new System.Drawing.Point(390, 35);
            chbIsGeneral.Name = "chbIsGeneral";
            chbIsGeneral.Properties.Caption = "Genel Mesaj";
            chbIsGeneral.Size = new System.Drawing.Size(120, 20);
            chbIsGeneral.TabIndex = 2;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(585, 35);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 3;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnPassive
            // 
            btnPassive.Location = new System.Drawing.Point(585, 78);
            btnPassive.Name = "btnPassive";
            btnPassive.Size = new System.Drawing.Size(100, 36);
            btnPassive.TabIndex = 4;
            btnPassive.Text = "Pasif Yap";
            btnPassive.Click += new System.EventHandler(btnPassive_Click);
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(585, 121);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(100, 36);
            btnDelete.TabIndex = 5;
            btnDelete.Text = "Sil";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // gridControlMessage
            // 
            gridControlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlMessage.Location = new System.Drawing.Point(0, 170);
            gridControlMessage.MainView = gridViewMessage;
            gridControlMessage.Name = "gridControlMessage";
            gridControlMessage.Size = new System.Drawing.Size(700, 280);
            gridControlMessage.TabIndex = 1;
            gridControlMessage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMessage});
            // 
            // gridViewMessage
            // 
            gridViewMessage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCompanyName,
            colMessage,
            colIsGeneral});
            gridViewMessage.GridControl = gridControlMessage;
            gridViewMessage.Name = "gridViewMessage";
            // 
            // colCompanyName
            // 
            colCompanyName.Caption = "Firma";
            colCompanyName.FieldName = "CompanyName";
            colCompanyName.Name = "colCompanyName";
            colCompanyName.Visible = true;
            colCompanyName.VisibleIndex = 0;
            colCompanyName.Width = 180;
            // 
            // colMessage
            // 
            colMessage.Caption = "Mesaj";
            colMessage.FieldName = "Message";
            colMessage.Name = "colMessage";
            colMessage.Visible = true;
            colMessage.VisibleIndex = 1;
            colMessage.Width = 400;
            // 
            // colIsGeneral
            // 
            colIsGeneral.Caption = "Genel";
            colIsGeneral.FieldName = "IsGeneral";
            colIsGeneral.Name = "colIsGeneral";
            colIsGeneral.Visible = true;
            colIsGeneral.VisibleIndex = 2;
            colIsGeneral.Width = 60;
            // 
            // FrmAddCompanyMessage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(700, 450);
            Controls.Add(gridControlMessage);
            Controls.Add(groupControl1);
            Name = "FrmAddCompanyMessage";
            Text = "Firma Mesajları";
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpCompany;
        private DevExpress.XtraEditors.MemoEdit memoMessage;
        private DevExpress.XtraEditors.CheckEdit chbIsGeneral;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPassive;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlMessage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGeneral;
    }
}

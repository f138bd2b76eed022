namespace IxnoVio
{
    partial class FrmDatabaseSettings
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
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtServer = new DevExpress.XtraEditors.TextEdit();
            txtDbName = new DevExpress.XtraEditors.TextEdit();
            txtUserID = new DevExpress.XtraEditors.TextEdit();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            btnService = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(txtServer);
            groupControl1.Controls.Add(txtDbName);
            groupControl1.Controls.Add(txtUserID);
            groupControl1.Controls.Add(txtPassword);
            groupControl1.Controls.Add(btnService);
            groupControl1.Controls.Add(btnSave);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(360, 210);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Veritabanı Bağlantı Ayarları";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Sunucu";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(12, 66);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Veritabanı";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(12, 94);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Kullanıcı Adı";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(12, 122);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Şifre";
            // 
            // txtServer
            // 
            txtServer.Location = new System.Drawing.Point(100, 35);
            txtServer.Name = "txtServer";
            txtServer.Size = new System.Drawing.Size(245, 20);
            txtServer.TabIndex = 0;
            // 
            // txtDbName
            // 
            txtDbName.Location = new System.Drawing.Point(100, 63);
            txtDbName.Name = "txtDbName";
            txtDbName.Size = new System.Drawing.Size(245, 20);
            txtDbName.TabIndex = 1;
            // 
            // txtUserID
            // 
            txtUserID.Location = new System.Drawing.Point(100, 91);
            txtUserID.Name = "txtUserID";
            txtUserID.Size = new System.Drawing.Size(245, 20);
            txtUserID.TabIndex = 2;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(100, 119);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(245, 20);
            txtPassword.TabIndex = 3;
            // 
            // btnService
            // 
            btnService.Location = new System.Drawing.Point(100, 155);
            btnService.Name = "btnService";
            btnService.Size = new System.Drawing.Size(120, 36);
            btnService.TabIndex = 4;
            btnService.Text = "Sunucudan Al";
            btnService.Click += new System.EventHandler(btnService_Click);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(245, 155);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 5;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // FrmDatabaseSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 210);
            Controls.Add(groupControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDatabaseSettings";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Veritabanı Ayarı";
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.TextEdit txtDbName;
        private DevExpress.XtraEditors.TextEdit txtUserID;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnService;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}

namespace IxnoVio
{
    partial class FrmContact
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
            lblInfo = new DevExpress.XtraEditors.LabelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(lblInfo);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(380, 164);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "HAS Saha Satış Yazılım";
            // 
            // lblInfo
            // 
            lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            lblInfo.Appearance.Options.UseFont = true;
            lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblInfo.Location = new System.Drawing.Point(14, 34);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(352, 120);
            // 
            // btnClose
            // 
            btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnClose.Location = new System.Drawing.Point(0, 164);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(380, 36);
            btnClose.TabIndex = 1;
            btnClose.Text = "Kapat";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // FrmContact
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(380, 200);
            Controls.Add(groupControl1);
            Controls.Add(btnClose);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmContact";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "İletişim";
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}

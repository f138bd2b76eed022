namespace IxnoVio
{
    partial class FrmResetLiveStock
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

        private void InitializeComponent()
        {
            this.groupControlReset = new DevExpress.XtraEditors.GroupControl();
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlReset
            // 
            this.groupControlReset.Controls.Add(this.labelInfo);
            this.groupControlReset.Controls.Add(this.btnReset);
            this.groupControlReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlReset.Name = "groupControlReset";
            this.groupControlReset.Text = "Stokları Sıfırla";
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(8, 35);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Text = "Şubenizdeki bütün ürünlerin canlı stoğu sıfırlanır.";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(8, 70);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(400, 45);
            this.btnReset.Text = "STOKLARI SIFIRLA";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // FrmResetLiveStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.groupControlReset);
            this.Name = "FrmResetLiveStock";
            this.Text = "Stokları Sıfırla";
            this.groupControlReset.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControlReset;
        private DevExpress.XtraEditors.LabelControl labelInfo;
        private DevExpress.XtraEditors.SimpleButton btnReset;
    }
}

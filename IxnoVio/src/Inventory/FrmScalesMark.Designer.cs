namespace IxnoVio.Inventory
{
    partial class FrmScalesMark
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
            radioGroupScalesMark = new DevExpress.XtraEditors.RadioGroup();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // groupControl1
            groupControl1.Controls.Add(radioGroupScalesMark);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(360, 110);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Terazi Dosya Biçimi";
            // radioGroupScalesMark
            radioGroupScalesMark.Dock = System.Windows.Forms.DockStyle.Fill;
            radioGroupScalesMark.EditValue = 0;
            radioGroupScalesMark.Location = new System.Drawing.Point(2, 23);
            radioGroupScalesMark.Name = "radioGroupScalesMark";
            radioGroupScalesMark.Properties.Columns = 1;
            radioGroupScalesMark.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Noktalı virgülle ayrılmış (Sıra;PLU;Ürün Adı;Fiyat)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Sabit sütunlu (Sıra  PLU Ürün Adı  PLU0  Fiyat)")});
            radioGroupScalesMark.Size = new System.Drawing.Size(356, 85);
            radioGroupScalesMark.TabIndex = 0;
            // btnOk
            btnOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnOk.Location = new System.Drawing.Point(0, 110);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(360, 36);
            btnOk.TabIndex = 1;
            btnOk.Text = "Teraziye Gönder";
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // FrmScalesMark
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 146);
            Controls.Add(groupControl1);
            Controls.Add(btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmScalesMark";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Terazi Seçimi";
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroupScalesMark;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}

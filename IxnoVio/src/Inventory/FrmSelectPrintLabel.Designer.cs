namespace IxnoVio.Inventory
{
    partial class FrmSelectPrintLabel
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
            listBoxLabel = new System.Windows.Forms.ListBox();
            btnSelect = new DevExpress.XtraEditors.SimpleButton();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // groupControl1
            groupControl1.Controls.Add(listBoxLabel);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(320, 230);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Etiket Tasarımları";
            // listBoxLabel
            listBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            listBoxLabel.Font = new System.Drawing.Font("Tahoma", 11.25F);
            listBoxLabel.Location = new System.Drawing.Point(2, 23);
            listBoxLabel.Name = "listBoxLabel";
            listBoxLabel.Size = new System.Drawing.Size(316, 205);
            listBoxLabel.TabIndex = 0;
            listBoxLabel.DoubleClick += new System.EventHandler(btnSelect_Click);
            // btnSelect
            btnSelect.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnSelect.Location = new System.Drawing.Point(0, 230);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(320, 36);
            btnSelect.TabIndex = 1;
            btnSelect.Text = "Yazdır";
            btnSelect.Click += new System.EventHandler(btnSelect_Click);
            // FrmSelectPrintLabel
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(320, 266);
            Controls.Add(groupControl1);
            Controls.Add(btnSelect);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSelectPrintLabel";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Etiket Seçimi";
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ListBox listBoxLabel;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
    }
}

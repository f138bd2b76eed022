namespace IxnoVio
{
    partial class UcSelectCustomer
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControlCustomer = new DevExpress.XtraEditors.GroupControl();
            this.lookUpCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblLimit = new DevExpress.XtraEditors.LabelControl();
            this.groupControlCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlCustomer
            // 
            this.groupControlCustomer.Controls.Add(this.lblLimit);
            this.groupControlCustomer.Controls.Add(this.lblBalance);
            this.groupControlCustomer.Controls.Add(this.lookUpCustomer);
            this.groupControlCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlCustomer.Location = new System.Drawing.Point(0, 0);
            this.groupControlCustomer.Size = new System.Drawing.Size(293, 77);
            this.groupControlCustomer.Name = "groupControlCustomer";
            this.groupControlCustomer.Text = "Cari Seçimi";
            // 
            // lookUpCustomer
            // 
            this.lookUpCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookUpCustomer.Location = new System.Drawing.Point(2, 22);
            this.lookUpCustomer.Name = "lookUpCustomer";
            this.lookUpCustomer.Size = new System.Drawing.Size(289, 20);
            this.lookUpCustomer.TabIndex = 0;
            this.lookUpCustomer.EditValueChanged += new System.EventHandler(this.lookUpCustomer_EditValueChanged);
            // 
            // lblBalance
            // 
            this.lblBalance.Location = new System.Drawing.Point(5, 50);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Text = "Bakiye: 0,00";
            // 
            // lblLimit
            // 
            this.lblLimit.Location = new System.Drawing.Point(150, 50);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Text = "Limit: 0,00";
            // 
            // UcSelectCustomer
            // 
            this.Controls.Add(this.groupControlCustomer);
            this.Name = "UcSelectCustomer";
            this.Size = new System.Drawing.Size(293, 77);
            this.groupControlCustomer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlCustomer;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpCustomer;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.LabelControl lblLimit;
    }
}

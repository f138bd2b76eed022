namespace IxnoVio
{
    partial class UcSelectEmployee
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
            this.lblEmployee = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEmployee = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.SuspendLayout();
            // 
            // lblEmployee
            // 
            this.lblEmployee.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEmployee.Location = new System.Drawing.Point(0, 0);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Text = "Personel";
            // 
            // lookUpEmployee
            // 
            this.lookUpEmployee.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookUpEmployee.Location = new System.Drawing.Point(0, 17);
            this.lookUpEmployee.Name = "lookUpEmployee";
            this.lookUpEmployee.Size = new System.Drawing.Size(250, 20);
            this.lookUpEmployee.TabIndex = 0;
            this.lookUpEmployee.EditValueChanged += new System.EventHandler(this.lookUpEmployee_EditValueChanged);
            // 
            // UcSelectEmployee
            // 
            this.Controls.Add(this.lookUpEmployee);
            this.Controls.Add(this.lblEmployee);
            this.Name = "UcSelectEmployee";
            this.Size = new System.Drawing.Size(250, 50);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEmployee;
    }
}

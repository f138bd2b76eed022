namespace IxnoVio.UserControls
{
    partial class UcGroupButton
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
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPdfExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcelExport = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(3, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(128, 45);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "Sorgula";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(135, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(128, 45);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Yazdır";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPdfExport
            // 
            this.btnPdfExport.Location = new System.Drawing.Point(3, 52);
            this.btnPdfExport.Name = "btnPdfExport";
            this.btnPdfExport.Size = new System.Drawing.Size(128, 45);
            this.btnPdfExport.TabIndex = 2;
            this.btnPdfExport.Text = "PDF";
            this.btnPdfExport.Click += new System.EventHandler(this.btnPdfExport_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Location = new System.Drawing.Point(135, 52);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(128, 45);
            this.btnExcelExport.TabIndex = 3;
            this.btnExcelExport.Text = "Excel";
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // UcGroupButton
            // 
            this.Controls.Add(this.btnExcelExport);
            this.Controls.Add(this.btnPdfExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnQuery);
            this.Name = "UcGroupButton";
            this.Size = new System.Drawing.Size(266, 100);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnPdfExport;
        private DevExpress.XtraEditors.SimpleButton btnExcelExport;
    }
}

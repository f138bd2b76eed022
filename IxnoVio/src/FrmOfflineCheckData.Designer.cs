namespace IxnoVio
{
    partial class FrmOfflineCheckData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOfflineCheckData));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCommerce = new DevExpress.XtraGrid.GridControl();
            this.gridViewCommerce = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSelectDataBase = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendData = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckData = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorkerSendData = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerChechData = new System.ComponentModel.BackgroundWorker();
            this.gridControlCustomerAccount = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomerAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommerce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommerce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerAccount)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1005, 450);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1001, 401);
            this.panelControl2.TabIndex = 5;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tableLayoutPanel1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 78);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(997, 321);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Cihazda Kalan Kayıtlar";
            // 
            // gridControlCommerce
            // 
            this.gridControlCommerce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCommerce.Location = new System.Drawing.Point(3, 3);
            this.gridControlCommerce.MainView = this.gridViewCommerce;
            this.gridControlCommerce.Name = "gridControlCommerce";
            this.gridControlCommerce.Size = new System.Drawing.Size(564, 290);
            this.gridControlCommerce.TabIndex = 4;
            this.gridControlCommerce.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCommerce});
            // 
            // gridViewCommerce
            // 
            this.gridViewCommerce.GridControl = this.gridControlCommerce;
            this.gridViewCommerce.Name = "gridViewCommerce";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSelectDataBase);
            this.groupControl1.Controls.Add(this.btnSendData);
            this.groupControl1.Controls.Add(this.btnCheckData);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(997, 76);
            this.groupControl1.TabIndex = 5;
            // 
            // btnSelectDataBase
            // 
            this.btnSelectDataBase.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSelectDataBase.Appearance.Options.UseFont = true;
            this.btnSelectDataBase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDataBase.ImageOptions.Image")));
            this.btnSelectDataBase.Location = new System.Drawing.Point(8, 23);
            this.btnSelectDataBase.Name = "btnSelectDataBase";
            this.btnSelectDataBase.Size = new System.Drawing.Size(268, 42);
            this.btnSelectDataBase.TabIndex = 3;
            this.btnSelectDataBase.Text = "Veritabanını Seçiniz";
            this.btnSelectDataBase.Click += new System.EventHandler(this.btnSelectDataBase_Click);
            // 
            // btnSendData
            // 
            this.btnSendData.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSendData.Appearance.Options.UseFont = true;
            this.btnSendData.Enabled = false;
            this.btnSendData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSendData.ImageOptions.Image")));
            this.btnSendData.Location = new System.Drawing.Point(282, 23);
            this.btnSendData.Name = "btnSendData";
            this.btnSendData.Size = new System.Drawing.Size(293, 42);
            this.btnSendData.TabIndex = 2;
            this.btnSendData.Text = "Verileri Sunucuya Gönder";
            this.btnSendData.Click += new System.EventHandler(this.btnSendData_Click);
            // 
            // btnCheckData
            // 
            this.btnCheckData.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnCheckData.Appearance.Options.UseFont = true;
            this.btnCheckData.Enabled = false;
            this.btnCheckData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckData.ImageOptions.Image")));
            this.btnCheckData.Location = new System.Drawing.Point(581, 23);
            this.btnCheckData.Name = "btnCheckData";
            this.btnCheckData.Size = new System.Drawing.Size(268, 42);
            this.btnCheckData.TabIndex = 1;
            this.btnCheckData.Text = "Verileri Cihaza Aktar";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 403);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 45);
            this.panel1.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.ForeColor = System.Drawing.Color.Lime;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1001, 45);
            this.progressBar1.TabIndex = 1;
            // 
            // backgroundWorkerSendData
            // 
            this.backgroundWorkerSendData.WorkerReportsProgress = true;
            this.backgroundWorkerSendData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSendData_DoWork);
            this.backgroundWorkerSendData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerSendData_ProgressChanged);
            this.backgroundWorkerSendData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSendData_RunWorkerCompleted);
            // 
            // backgroundWorkerChechData
            // 
            this.backgroundWorkerChechData.WorkerReportsProgress = true;
            this.backgroundWorkerChechData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerChechData_DoWork);
            this.backgroundWorkerChechData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerChechData_ProgressChanged);
            this.backgroundWorkerChechData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerChechData_RunWorkerCompleted);
            // 
            // gridControlCustomerAccount
            // 
            this.gridControlCustomerAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustomerAccount.Location = new System.Drawing.Point(573, 3);
            this.gridControlCustomerAccount.MainView = this.gridViewCustomerAccount;
            this.gridControlCustomerAccount.Name = "gridControlCustomerAccount";
            this.gridControlCustomerAccount.Size = new System.Drawing.Size(417, 290);
            this.gridControlCustomerAccount.TabIndex = 5;
            this.gridControlCustomerAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomerAccount});
            // 
            // gridViewCustomerAccount
            // 
            this.gridViewCustomerAccount.GridControl = this.gridControlCustomerAccount;
            this.gridViewCustomerAccount.Name = "gridViewCustomerAccount";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.5F));
            this.tableLayoutPanel1.Controls.Add(this.gridControlCommerce, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControlCustomerAccount, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(993, 296);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // FrmOfflineCheckData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 450);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOfflineCheckData";
            this.Text = "FrmOfflineCheckData";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCommerce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCommerce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerAccount)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSendData;
        private DevExpress.XtraEditors.SimpleButton btnCheckData;
        private DevExpress.XtraEditors.SimpleButton btnSendData;
        private DevExpress.XtraEditors.SimpleButton btnSelectDataBase;
        private DevExpress.XtraGrid.GridControl gridControlCommerce;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCommerce;
        private System.ComponentModel.BackgroundWorker backgroundWorkerChechData;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControlCustomerAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomerAccount;
    }
}

using IxnoVio;

namespace IxnoVio
{
    partial class FrmEmployeeScore
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmployeeScore));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlEmployeeScore = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tümünüSeçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tümSeçimleriKaldırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewEmployeeScore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.btnExportPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.txtMissingHoursPrice = new IxnoVio.CurrencyTextEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtShiftPrice = new IxnoVio.CurrencyTextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEditYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpEditMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.ucSelectEmployee1 = new IxnoVio.UcSelectEmployee();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployeeScore)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployeeScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMissingHoursPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShiftPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMonth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1121, 707);
            this.panelControl2.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlEmployeeScore);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 185);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1117, 520);
            this.groupControl2.TabIndex = 1;
            // 
            // gridControlEmployeeScore
            // 
            this.gridControlEmployeeScore.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlEmployeeScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEmployeeScore.Location = new System.Drawing.Point(2, 23);
            this.gridControlEmployeeScore.MainView = this.gridViewEmployeeScore;
            this.gridControlEmployeeScore.Name = "gridControlEmployeeScore";
            this.gridControlEmployeeScore.Size = new System.Drawing.Size(1113, 495);
            this.gridControlEmployeeScore.TabIndex = 0;
            this.gridControlEmployeeScore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmployeeScore});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tümünüSeçToolStripMenuItem,
            this.tümSeçimleriKaldırToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 48);
            // 
            // tümünüSeçToolStripMenuItem
            // 
            this.tümünüSeçToolStripMenuItem.Name = "tümünüSeçToolStripMenuItem";
            this.tümünüSeçToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.tümünüSeçToolStripMenuItem.Text = "Tümünü Seç";
            this.tümünüSeçToolStripMenuItem.Click += new System.EventHandler(this.tümünüSeçToolStripMenuItem_Click);
            // 
            // tümSeçimleriKaldırToolStripMenuItem
            // 
            this.tümSeçimleriKaldırToolStripMenuItem.Name = "tümSeçimleriKaldırToolStripMenuItem";
            this.tümSeçimleriKaldırToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.tümSeçimleriKaldırToolStripMenuItem.Text = "Tüm Seçimleri Kaldır";
            this.tümSeçimleriKaldırToolStripMenuItem.Click += new System.EventHandler(this.tümSeçimleriKaldırToolStripMenuItem_Click);
            // 
            // gridViewEmployeeScore
            // 
            this.gridViewEmployeeScore.GridControl = this.gridControlEmployeeScore;
            this.gridViewEmployeeScore.Name = "gridViewEmployeeScore";
            this.gridViewEmployeeScore.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl6);
            this.groupControl1.Controls.Add(this.groupControl5);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.ucSelectEmployee1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1117, 183);
            this.groupControl1.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.btnExportPDF);
            this.groupControl6.Controls.Add(this.btnExportExcel);
            this.groupControl6.Controls.Add(this.btnPrint);
            this.groupControl6.Controls.Add(this.btnSave);
            this.groupControl6.Location = new System.Drawing.Point(250, 22);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(266, 97);
            this.groupControl6.TabIndex = 6;
            this.groupControl6.Text = "İşlemler";
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Appearance.BackColor = System.Drawing.Color.White;
            this.btnExportPDF.Appearance.Options.UseBackColor = true;
            this.btnExportPDF.AppearanceHovered.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnExportPDF.AppearanceHovered.Options.UseBackColor = true;
            this.btnExportPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportPDF.ImageOptions.Image")));
            this.btnExportPDF.Location = new System.Drawing.Point(134, 59);
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(130, 35);
            this.btnExportPDF.TabIndex = 9;
            this.btnExportPDF.Text = "PDF Yazdır";
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.AppearanceHovered.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnExportExcel.AppearanceHovered.Options.UseBackColor = true;
            this.btnExportExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.ImageOptions.Image")));
            this.btnExportExcel.Location = new System.Drawing.Point(134, 22);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(130, 36);
            this.btnExportExcel.TabIndex = 8;
            this.btnExportExcel.Text = "Excel\'e Aktar";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.AppearanceHovered.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnPrint.AppearanceHovered.Options.UseBackColor = true;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(3, 59);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(130, 35);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Yazdır";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.AppearanceHovered.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSave.AppearanceHovered.Options.UseBackColor = true;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(3, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 36);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.txtMissingHoursPrice);
            this.groupControl5.Location = new System.Drawing.Point(251, 121);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(266, 45);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "Eksik Saat Ücreti";
            // 
            // txtMissingHoursPrice
            // 
            this.txtMissingHoursPrice._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtMissingHoursPrice.EditValue = "₺0,00";
            this.txtMissingHoursPrice.FormatCharacter = "c";
            this.txtMissingHoursPrice.Location = new System.Drawing.Point(6, 22);
            this.txtMissingHoursPrice.Name = "txtMissingHoursPrice";
            this.txtMissingHoursPrice.NumberOfDigitAfterdoublePoint = 2;
            this.txtMissingHoursPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMissingHoursPrice.Size = new System.Drawing.Size(260, 20);
            this.txtMissingHoursPrice.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.txtShiftPrice);
            this.groupControl4.Location = new System.Drawing.Point(1, 121);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(249, 45);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "Mesai Saat Ücreti";
            // 
            // txtShiftPrice
            // 
            this.txtShiftPrice._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtShiftPrice.EditValue = "₺0,00";
            this.txtShiftPrice.FormatCharacter = "c";
            this.txtShiftPrice.Location = new System.Drawing.Point(6, 22);
            this.txtShiftPrice.Name = "txtShiftPrice";
            this.txtShiftPrice.NumberOfDigitAfterdoublePoint = 2;
            this.txtShiftPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShiftPrice.Size = new System.Drawing.Size(238, 20);
            this.txtShiftPrice.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.lookUpEditYear);
            this.groupControl3.Controls.Add(this.lookUpEditMonth);
            this.groupControl3.Location = new System.Drawing.Point(1, 74);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(249, 45);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Ay Seçimi";
            // 
            // lookUpEditYear
            // 
            this.lookUpEditYear.Location = new System.Drawing.Point(2, 23);
            this.lookUpEditYear.Name = "lookUpEditYear";
            this.lookUpEditYear.Properties.AutoHeight = false;
            this.lookUpEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditYear.Properties.Items.AddRange(new object[] {
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.lookUpEditYear.Size = new System.Drawing.Size(100, 22);
            this.lookUpEditYear.TabIndex = 1;
            // 
            // lookUpEditMonth
            // 
            this.lookUpEditMonth.Location = new System.Drawing.Point(102, 23);
            this.lookUpEditMonth.Name = "lookUpEditMonth";
            this.lookUpEditMonth.Properties.AutoHeight = false;
            this.lookUpEditMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditMonth.Size = new System.Drawing.Size(145, 22);
            this.lookUpEditMonth.TabIndex = 0;
            this.lookUpEditMonth.EditValueChanged += new System.EventHandler(this.lookUpEditMonth_EditValueChanged);
            // 
            // ucSelectEmployee1
            // 
            this.ucSelectEmployee1.Employee = null;
            this.ucSelectEmployee1.Location = new System.Drawing.Point(0, 22);
            this.ucSelectEmployee1.Name = "ucSelectEmployee1";
            this.ucSelectEmployee1.SelectedEmployeeID = 0;
            this.ucSelectEmployee1.Size = new System.Drawing.Size(250, 50);
            this.ucSelectEmployee1.TabIndex = 1;
            // 
            // FrmEmployeeScore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 707);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmEmployeeScore";
            this.Text = "FrmEmployeeScore";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployeeScore)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployeeScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMissingHoursPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtShiftPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMonth.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlEmployeeScore;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmployeeScore;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMonth;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private CurrencyTextEdit txtShiftPrice;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private CurrencyTextEdit txtMissingHoursPrice;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton btnExportPDF;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tümünüSeçToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tümSeçimleriKaldırToolStripMenuItem;
        private UcSelectEmployee ucSelectEmployee1;
        private DevExpress.XtraEditors.ComboBoxEdit lookUpEditYear;
    }
}

namespace IxnoVio
{
    partial class FrmAddInstallment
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupTransactionType = new DevExpress.XtraEditors.RadioGroup();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemaining = new CurrencyTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDownPayment = new CurrencyTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dateTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.txtTotal = new CurrencyTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.spinEditInstallmentNumber = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAddInstallment = new DevExpress.XtraGrid.GridControl();
            this.gridViewAddInstallment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPromiseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCari = new UcSelectCustomer();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInstallmentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddInstallment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddInstallment)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.radioGroupTransactionType);
            this.groupControl2.Controls.Add(this.label12);
            this.groupControl2.Controls.Add(this.txtRemaining);
            this.groupControl2.Controls.Add(this.label10);
            this.groupControl2.Controls.Add(this.txtDownPayment);
            this.groupControl2.Controls.Add(this.label9);
            this.groupControl2.Controls.Add(this.label8);
            this.groupControl2.Controls.Add(this.btnSave);
            this.groupControl2.Controls.Add(this.txtDescription);
            this.groupControl2.Controls.Add(this.dateTransactionDate);
            this.groupControl2.Controls.Add(this.txtTotal);
            this.groupControl2.Controls.Add(this.label5);
            this.groupControl2.Controls.Add(this.label6);
            this.groupControl2.Controls.Add(this.spinEditInstallmentNumber);
            this.groupControl2.Location = new System.Drawing.Point(1, 76);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(472, 195);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = " İşlem Bilgileri";
            // 
            // radioGroupTransactionType
            // 
            this.radioGroupTransactionType.Location = new System.Drawing.Point(238, 84);
            this.radioGroupTransactionType.Name = "radioGroupTransactionType";
            this.radioGroupTransactionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Firma Alacak"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Firma Borç")});
            this.radioGroupTransactionType.Size = new System.Drawing.Size(229, 30);
            this.radioGroupTransactionType.TabIndex = 67;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(238, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 66;
            this.label12.Text = "Açıklama";
            // 
            // txtRemaining
            // 
            this.txtRemaining._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtRemaining.EditValue = "0";
            this.txtRemaining.FormatCharacter = "c";
            this.txtRemaining.Location = new System.Drawing.Point(93, 66);
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.NumberOfDigitAfterdoublePoint = 2;
            this.txtRemaining.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRemaining.Size = new System.Drawing.Size(139, 20);
            this.txtRemaining.TabIndex = 60;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 61;
            this.label10.Text = "Kalan";
            // 
            // txtDownPayment
            // 
            this.txtDownPayment._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtDownPayment.EditValue = "0";
            this.txtDownPayment.FormatCharacter = "c";
            this.txtDownPayment.Location = new System.Drawing.Point(93, 44);
            this.txtDownPayment.Name = "txtDownPayment";
            this.txtDownPayment.NumberOfDigitAfterdoublePoint = 2;
            this.txtDownPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDownPayment.Size = new System.Drawing.Size(139, 20);
            this.txtDownPayment.TabIndex = 57;
            this.txtDownPayment.EditValueChanged += new System.EventHandler(this.txtPesinat_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 58;
            this.label9.Text = "Peşinat";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 56;
            this.label8.Text = "Taksit Sayısı";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(362, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 42);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(238, 44);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(228, 39);
            this.txtDescription.TabIndex = 52;
            // 
            // dateTransactionDate
            // 
            this.dateTransactionDate.EditValue = null;
            this.dateTransactionDate.Location = new System.Drawing.Point(93, 111);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransactionDate.Size = new System.Drawing.Size(138, 20);
            this.dateTransactionDate.TabIndex = 51;
            this.dateTransactionDate.EditValueChanged += new System.EventHandler(this.dateStartDate_EditValueChanged);
            // 
            // txtTotal
            // 
            this.txtTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtTotal.EditValue = "0";
            this.txtTotal.FormatCharacter = "c";
            this.txtTotal.Location = new System.Drawing.Point(93, 23);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(139, 20);
            this.txtTotal.TabIndex = 43;
            this.txtTotal.EditValueChanged += new System.EventHandler(this.txtTotal_EditValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Başlangıç T.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "İşlem Tutarı";
            // 
            // spinEditInstallmentNumber
            // 
            this.spinEditInstallmentNumber.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditInstallmentNumber.Location = new System.Drawing.Point(93, 89);
            this.spinEditInstallmentNumber.Name = "spinEditInstallmentNumber";
            this.spinEditInstallmentNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInstallmentNumber.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditInstallmentNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEditInstallmentNumber.Size = new System.Drawing.Size(139, 20);
            this.spinEditInstallmentNumber.TabIndex = 55;
            this.spinEditInstallmentNumber.EditValueChanged += new System.EventHandler(this.spinEditInstallmentNumber_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gridControlAddInstallment);
            this.groupControl3.Location = new System.Drawing.Point(474, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(260, 269);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = " Taksit Bilgileri";
            // 
            // gridControlAddInstallment
            // 
            this.gridControlAddInstallment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAddInstallment.Location = new System.Drawing.Point(2, 23);
            this.gridControlAddInstallment.MainView = this.gridViewAddInstallment;
            this.gridControlAddInstallment.Name = "gridControlAddInstallment";
            this.gridControlAddInstallment.Size = new System.Drawing.Size(256, 244);
            this.gridControlAddInstallment.TabIndex = 0;
            this.gridControlAddInstallment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAddInstallment});
            // 
            // gridViewAddInstallment
            // 
            this.gridViewAddInstallment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPromiseDate,
            this.gridColumnTotal});
            this.gridViewAddInstallment.GridControl = this.gridControlAddInstallment;
            this.gridViewAddInstallment.Name = "gridViewAddInstallment";
            this.gridViewAddInstallment.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridViewAddInstallment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // gridColumnPromiseDate
            // 
            this.gridColumnPromiseDate.Caption = "Vade Tarihi";
            this.gridColumnPromiseDate.FieldName = "PromiseDate";
            this.gridColumnPromiseDate.Name = "gridColumnPromiseDate";
            this.gridColumnPromiseDate.Visible = true;
            this.gridColumnPromiseDate.VisibleIndex = 0;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.Caption = "Tutar";
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 1;
            // 
            // pnlCari
            // 
            this.pnlCari.Balance = 0D;
            this.pnlCari.CaptionText = "Cari Seçimi";
            this.pnlCari.Customer = null;
            this.pnlCari.Limit = 0D;
            this.pnlCari.Location = new System.Drawing.Point(1, 2);
            this.pnlCari.Name = "pnlCari";
            this.pnlCari.SelectedCurrencyID = 7;
            this.pnlCari.SelectedCustomerID = 0;
            this.pnlCari.Size = new System.Drawing.Size(472, 75);
            this.pnlCari.TabIndex = 5;
            // 
            // FrmAddInstallment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 273);
            this.Controls.Add(this.pnlCari);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Name = "FrmAddInstallment";
            this.Text = "Taksit Tanımla";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddInstallment_FormClosing);
            this.Load += new System.EventHandler(this.FrmAddInstallment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInstallmentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddInstallment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddInstallment)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.Label label12;
        private CurrencyTextEdit txtRemaining;
        private System.Windows.Forms.Label label10;
        private CurrencyTextEdit txtDownPayment;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.DateEdit dateTransactionDate;
        private CurrencyTextEdit txtTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SpinEdit spinEditInstallmentNumber;
        private DevExpress.XtraGrid.GridControl gridControlAddInstallment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAddInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPromiseDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraEditors.RadioGroup radioGroupTransactionType;
        private UcSelectCustomer pnlCari;
    }
}

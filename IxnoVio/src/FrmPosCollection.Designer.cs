namespace IxnoVio
{
    partial class FrmPosCollection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosCollection));
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.lblRunningAccountTotal = new System.Windows.Forms.Label();
            this.lblRunningAccount = new System.Windows.Forms.Label();
            this.txtCekilecekTutar = new IxnoVio.CurrencyTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.lookUpPos = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDownPayment = new IxnoVio.CurrencyTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dateTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.txtTransTotal = new IxnoVio.CurrencyTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCekilecekTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(308, 141);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(154, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Kaydet [Enter]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pnlCustomer);
            this.panelControl2.Controls.Add(this.lblRunningAccountTotal);
            this.panelControl2.Controls.Add(this.lblRunningAccount);
            this.panelControl2.Controls.Add(this.txtCekilecekTutar);
            this.panelControl2.Controls.Add(this.label9);
            this.panelControl2.Controls.Add(this.lookUpPos);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.txtDownPayment);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Controls.Add(this.txtDescription);
            this.panelControl2.Controls.Add(this.dateTransactionDate);
            this.panelControl2.Controls.Add(this.txtTransTotal);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(465, 236);
            this.panelControl2.TabIndex = 2;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Balance = 0D;
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Customer = null;
            this.pnlCustomer.Limit = 0D;
            this.pnlCustomer.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.SelectedCurrencyID = 7;
            this.pnlCustomer.SelectedCustomerID = 0;
            this.pnlCustomer.Size = new System.Drawing.Size(464, 70);
            this.pnlCustomer.TabIndex = 42;
            // 
            // lblRunningAccountTotal
            // 
            this.lblRunningAccountTotal.AutoSize = true;
            this.lblRunningAccountTotal.Enabled = false;
            this.lblRunningAccountTotal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblRunningAccountTotal.ForeColor = System.Drawing.Color.Red;
            this.lblRunningAccountTotal.Location = new System.Drawing.Point(236, 211);
            this.lblRunningAccountTotal.Name = "lblRunningAccountTotal";
            this.lblRunningAccountTotal.Size = new System.Drawing.Size(28, 17);
            this.lblRunningAccountTotal.TabIndex = 41;
            this.lblRunningAccountTotal.Text = "0 ₺";
            // 
            // lblRunningAccount
            // 
            this.lblRunningAccount.AutoSize = true;
            this.lblRunningAccount.Enabled = false;
            this.lblRunningAccount.ForeColor = System.Drawing.Color.Red;
            this.lblRunningAccount.Location = new System.Drawing.Point(87, 214);
            this.lblRunningAccount.Name = "lblRunningAccount";
            this.lblRunningAccount.Size = new System.Drawing.Size(144, 13);
            this.lblRunningAccount.TabIndex = 40;
            this.lblRunningAccount.Text = "A. Hesaba Aktarılacak Tutar ";
            // 
            // txtCekilecekTutar
            // 
            this.txtCekilecekTutar._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtCekilecekTutar.EditValue = "0";
            this.txtCekilecekTutar.FormatCharacter = "c";
            this.txtCekilecekTutar.Location = new System.Drawing.Point(90, 145);
            this.txtCekilecekTutar.Name = "txtCekilecekTutar";
            this.txtCekilecekTutar.NumberOfDigitAfterdoublePoint = 2;
            this.txtCekilecekTutar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCekilecekTutar.Size = new System.Drawing.Size(139, 20);
            this.txtCekilecekTutar.TabIndex = 38;
            this.txtCekilecekTutar.EditValueChanged += new System.EventHandler(this.textEdit2_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(5, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Çekilecek Tutar";
            // 
            // lookUpPos
            // 
            this.lookUpPos.Location = new System.Drawing.Point(3, 73);
            this.lookUpPos.Name = "lookUpPos";
            this.lookUpPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpPos.Properties.NullText = "Pos Seçimi";
            this.lookUpPos.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.lookUpPos.Properties.PopupWidth = 600;
            this.lookUpPos.Size = new System.Drawing.Size(459, 20);
            this.lookUpPos.TabIndex = 35;
            this.lookUpPos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpPos_ButtonClick);
            // 
            // txtDownPayment
            // 
            this.txtDownPayment._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtDownPayment.EditValue = "0";
            this.txtDownPayment.FormatCharacter = "c";
            this.txtDownPayment.Location = new System.Drawing.Point(90, 123);
            this.txtDownPayment.Name = "txtDownPayment";
            this.txtDownPayment.NumberOfDigitAfterdoublePoint = 2;
            this.txtDownPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDownPayment.Size = new System.Drawing.Size(139, 20);
            this.txtDownPayment.TabIndex = 33;
            this.txtDownPayment.EditValueChanged += new System.EventHandler(this.textEdit2_EditValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(5, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Peşinat";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(308, 102);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(154, 35);
            this.txtDescription.TabIndex = 5;
            // 
            // dateTransactionDate
            // 
            this.dateTransactionDate.EditValue = null;
            this.dateTransactionDate.Location = new System.Drawing.Point(90, 167);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransactionDate.Size = new System.Drawing.Size(138, 20);
            this.dateTransactionDate.TabIndex = 4;
            // 
            // txtTransTotal
            // 
            this.txtTransTotal._CultureInfo = new System.Globalization.CultureInfo("tr-TR");
            this.txtTransTotal.EditValue = "0";
            this.txtTransTotal.FormatCharacter = "c";
            this.txtTransTotal.Location = new System.Drawing.Point(90, 101);
            this.txtTransTotal.Name = "txtTransTotal";
            this.txtTransTotal.NumberOfDigitAfterdoublePoint = 2;
            this.txtTransTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTransTotal.Size = new System.Drawing.Size(139, 20);
            this.txtTransTotal.TabIndex = 0;
            this.txtTransTotal.EditValueChanged += new System.EventHandler(this.textEdit2_EditValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Açıklama";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "İşlem Tarihi";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "İşlem Tutarı";
            // 
            // FrmPosCollection
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 236);
            this.Controls.Add(this.panelControl2);
            this.KeyPreview = true;
            this.Name = "FrmPosCollection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pos ile Tahsilat";
            this.Load += new System.EventHandler(this.FrmPosCollection_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPosCollection_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCekilecekTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransTotal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private CurrencyTextEdit txtTransTotal;
        private DevExpress.XtraEditors.DateEdit dateTransactionDate;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private CurrencyTextEdit txtDownPayment;
        private System.Windows.Forms.Label label7;
        public DevExpress.XtraEditors.LookUpEdit lookUpPos;
        private System.Windows.Forms.Label lblRunningAccountTotal;
        private System.Windows.Forms.Label lblRunningAccount;
        private CurrencyTextEdit txtCekilecekTutar;
        private System.Windows.Forms.Label label9;
        private UcSelectCustomer pnlCustomer;
    }
}

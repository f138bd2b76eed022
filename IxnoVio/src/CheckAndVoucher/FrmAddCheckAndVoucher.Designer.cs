using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.CheckAndVoucher
{
    partial class FrmAddCheckAndVoucher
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
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.label1 = new Label();
            this.lookUpType = new LookUpEdit();
            this.label2 = new Label();
            this.lookUpStatus = new LookUpEdit();
            this.label3 = new Label();
            this.txtDocumentNumber = new TextEdit();
            this.label4 = new Label();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.label5 = new Label();
            this.dateRecordDate = new DateEdit();
            this.label6 = new Label();
            this.datePromiseDate = new DateEdit();
            this.label7 = new Label();
            this.lookUpBankAccount = new LookUpEdit();
            this.label8 = new Label();
            this.searchLookUpCiroCustomer = new SearchLookUpEdit();
            this.label9 = new Label();
            this.txtDetail = new MemoEdit();
            this.lookUpCurrency = new LookUpEdit();
            this.btnDelete = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari";
            this.pnlCustomer.Location = new Point(8, 8);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(382, 77);
            // label1, lookUpType
            this.label1.Location = new Point(8, 98);
            this.label1.Text = "Tip";
            this.lookUpType.Location = new Point(110, 95);
            this.lookUpType.Name = "lookUpType";
            this.lookUpType.Size = new Size(280, 20);
            // label2, lookUpStatus
            this.label2.Location = new Point(8, 126);
            this.label2.Text = "Durum";
            this.lookUpStatus.Location = new Point(110, 123);
            this.lookUpStatus.Name = "lookUpStatus";
            this.lookUpStatus.Size = new Size(280, 20);
            // label3, txtDocumentNumber
            this.label3.Location = new Point(8, 154);
            this.label3.Text = "Çek/Senet No";
            this.txtDocumentNumber.Location = new Point(110, 151);
            this.txtDocumentNumber.Name = "txtDocumentNumber";
            this.txtDocumentNumber.Size = new Size(280, 20);
            // label4, txtTotal
            this.label4.Location = new Point(8, 182);
            this.label4.Text = "Tutar";
            this.txtTotal.Location = new Point(110, 179);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(140, 20);
            // lookUpCurrency
            this.lookUpCurrency.Location = new Point(260, 179);
            this.lookUpCurrency.Name = "lookUpCurrency";
            this.lookUpCurrency.Size = new Size(130, 20);
            // label5, dateRecordDate
            this.label5.Location = new Point(8, 210);
            this.label5.Text = "Kayıt Tarihi";
            this.dateRecordDate.Location = new Point(110, 207);
            this.dateRecordDate.Name = "dateRecordDate";
            this.dateRecordDate.Size = new Size(140, 20);
            // label6, datePromiseDate
            this.label6.Location = new Point(8, 238);
            this.label6.Text = "Vade Tarihi";
            this.datePromiseDate.Location = new Point(110, 235);
            this.datePromiseDate.Name = "datePromiseDate";
            this.datePromiseDate.Size = new Size(140, 20);
            // label7, lookUpBankAccount
            this.label7.Location = new Point(8, 266);
            this.label7.Text = "Banka Hesabı";
            this.lookUpBankAccount.Location = new Point(110, 263);
            this.lookUpBankAccount.Name = "lookUpBankAccount";
            this.lookUpBankAccount.Size = new Size(280, 20);
            this.lookUpBankAccount.Properties.NullText = "";
            // label8, searchLookUpCiroCustomer
            this.label8.Location = new Point(8, 294);
            this.label8.Text = "Ciro Edilen Cari";
            this.searchLookUpCiroCustomer.Location = new Point(110, 291);
            this.searchLookUpCiroCustomer.Name = "searchLookUpCiroCustomer";
            this.searchLookUpCiroCustomer.Size = new Size(280, 20);
            // label9, txtDetail
            this.label9.Location = new Point(8, 322);
            this.label9.Text = "Açıklama";
            this.txtDetail.Location = new Point(110, 319);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new Size(280, 50);
            // btnDelete
            this.btnDelete.Location = new Point(110, 377);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(110, 40);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnSave
            this.btnSave.Location = new Point(230, 377);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(160, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmAddCheckAndVoucher
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 427);
            this.Controls.AddRange(new Control[] { this.pnlCustomer, this.label1, this.lookUpType, this.label2, this.lookUpStatus, this.label3, this.txtDocumentNumber,
                this.label4, this.txtTotal, this.lookUpCurrency, this.label5, this.dateRecordDate, this.label6, this.datePromiseDate,
                this.label7, this.lookUpBankAccount, this.label8, this.searchLookUpCiroCustomer, this.label9, this.txtDetail, this.btnDelete, this.btnSave });
            this.Name = "FrmAddCheckAndVoucher";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Çek-Senet Ekle";
            this.ResumeLayout(false);
        }

        #endregion

        private IxnoVio.UcSelectCustomer pnlCustomer;
        private Label label1;
        private LookUpEdit lookUpType;
        private Label label2;
        private LookUpEdit lookUpStatus;
        private Label label3;
        private TextEdit txtDocumentNumber;
        private Label label4;
        private IxnoVio.CurrencyTextEdit txtTotal;
        private Label label5;
        private DateEdit dateRecordDate;
        private Label label6;
        private DateEdit datePromiseDate;
        private Label label7;
        private LookUpEdit lookUpBankAccount;
        private Label label8;
        private SearchLookUpEdit searchLookUpCiroCustomer;
        private Label label9;
        private MemoEdit txtDetail;
        private LookUpEdit lookUpCurrency;
        private SimpleButton btnDelete;
        private SimpleButton btnSave;
    }
}

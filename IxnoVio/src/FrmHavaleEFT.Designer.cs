using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmHavaleEFT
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
            this.radioDirection = new RadioGroup();
            this.lookUpBankAccount = new LookUpEdit();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.dateTransactionDate = new DateEdit();
            this.txtDescription = new MemoEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Dock = DockStyle.Top;
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(400, 70);
            // radioDirection
            this.radioDirection.Location = new Point(110, 76);
            this.radioDirection.Name = "radioDirection";
            this.radioDirection.Size = new Size(280, 26);
            // label1..label4
            this.label1.Location = new Point(8, 111);
            this.label1.Text = "Banka Hesabı";
            this.label2.Location = new Point(8, 139);
            this.label2.Text = "Tutar";
            this.label3.Location = new Point(8, 167);
            this.label3.Text = "İşlem Tarihi";
            this.label4.Location = new Point(8, 195);
            this.label4.Text = "Açıklama";
            // lookUpBankAccount
            this.lookUpBankAccount.Location = new Point(110, 108);
            this.lookUpBankAccount.Name = "lookUpBankAccount";
            this.lookUpBankAccount.Size = new Size(280, 20);
            // txtTotal
            this.txtTotal.Location = new Point(110, 136);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(140, 20);
            // dateTransactionDate
            this.dateTransactionDate.Location = new Point(110, 164);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Size = new Size(140, 20);
            // txtDescription
            this.txtDescription.Location = new Point(110, 192);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(280, 50);
            // btnSave
            this.btnSave.Location = new Point(230, 250);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(160, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmHavaleEFT
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 300);
            this.Controls.AddRange(new Control[] { this.radioDirection, this.label1, this.lookUpBankAccount, this.label2, this.txtTotal, this.label3, this.dateTransactionDate,
                this.label4, this.txtDescription, this.btnSave, this.pnlCustomer });
            this.Name = "FrmHavaleEFT";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private UcSelectCustomer pnlCustomer;
        private RadioGroup radioDirection;
        private LookUpEdit lookUpBankAccount;
        private CurrencyTextEdit txtTotal;
        private DateEdit dateTransactionDate;
        private MemoEdit txtDescription;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private SimpleButton btnSave;
    }
}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.Safe
{
    partial class FrmBranchMoneyTransfer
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
            this.lookUpFromBranch = new LookUpEdit();
            this.lookUpToBranch = new LookUpEdit();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.dateTransactionDate = new DateEdit();
            this.txtDescription = new MemoEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            // label1..label5
            this.label1.Location = new Point(8, 15);
            this.label1.Text = "Gönderen Şube";
            this.label2.Location = new Point(8, 43);
            this.label2.Text = "Alan Şube";
            this.label3.Location = new Point(8, 71);
            this.label3.Text = "Tutar";
            this.label4.Location = new Point(8, 99);
            this.label4.Text = "İşlem Tarihi";
            this.label5.Location = new Point(8, 127);
            this.label5.Text = "Açıklama";
            // lookUpFromBranch
            this.lookUpFromBranch.Location = new Point(110, 12);
            this.lookUpFromBranch.Name = "lookUpFromBranch";
            this.lookUpFromBranch.Size = new Size(280, 20);
            // lookUpToBranch
            this.lookUpToBranch.Location = new Point(110, 40);
            this.lookUpToBranch.Name = "lookUpToBranch";
            this.lookUpToBranch.Size = new Size(280, 20);
            // txtTotal
            this.txtTotal.Location = new Point(110, 68);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(140, 20);
            // dateTransactionDate
            this.dateTransactionDate.Location = new Point(110, 96);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Size = new Size(140, 20);
            // txtDescription
            this.txtDescription.Location = new Point(110, 124);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(280, 50);
            // btnSave
            this.btnSave.Location = new Point(230, 182);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(160, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmBranchMoneyTransfer
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 232);
            this.Controls.AddRange(new Control[] { this.label1, this.lookUpFromBranch, this.label2, this.lookUpToBranch, this.label3, this.txtTotal,
                this.label4, this.dateTransactionDate, this.label5, this.txtDescription, this.btnSave });
            this.Name = "FrmBranchMoneyTransfer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Şubeler Arası Para Transferi";
            this.ResumeLayout(false);
        }

        #endregion

        private LookUpEdit lookUpFromBranch;
        private LookUpEdit lookUpToBranch;
        private CurrencyTextEdit txtTotal;
        private DateEdit dateTransactionDate;
        private MemoEdit txtDescription;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private SimpleButton btnSave;
    }
}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmAddEmployeeSalary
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
            this.groupControlSalary = new GroupControl();
            this.ucSelectEmployee1 = new UcSelectEmployee();
            this.label1 = new LabelControl();
            this.lookUpTransType = new LookUpEdit();
            this.label2 = new LabelControl();
            this.dateTransactionDate = new DateEdit();
            this.label3 = new LabelControl();
            this.lookUpMonth = new LookUpEdit();
            this.label4 = new LabelControl();
            this.spinYear = new SpinEdit();
            this.label5 = new LabelControl();
            this.txtTotal = new CurrencyTextEdit();
            this.label6 = new LabelControl();
            this.lookUpBankAccount = new LookUpEdit();
            this.label7 = new LabelControl();
            this.memoDetail = new MemoEdit();
            this.btnSave = new SimpleButton();
            this.groupControlSalary.SuspendLayout();
            this.SuspendLayout();
            this.groupControlSalary.Controls.AddRange(new Control[] { this.ucSelectEmployee1, this.label1, this.lookUpTransType, this.label2, this.dateTransactionDate, this.label3, this.lookUpMonth, this.label4, this.spinYear, this.label5, this.txtTotal, this.label6, this.lookUpBankAccount, this.label7, this.memoDetail, this.btnSave });
            // groupControlSalary
            this.groupControlSalary.Dock = DockStyle.Fill;
            this.groupControlSalary.Name = "groupControlSalary";
            this.groupControlSalary.Text = "Maaş Bilgileri";
            // ucSelectEmployee1
            this.ucSelectEmployee1.Location = new Point(10, 28);
            this.ucSelectEmployee1.Name = "ucSelectEmployee1";
            this.ucSelectEmployee1.Size = new Size(320, 45);
            this.label1.Location = new Point(10, 81);
            this.label1.Text = "İşlem Tipi";
            // lookUpTransType
            this.lookUpTransType.Location = new Point(105, 78);
            this.lookUpTransType.Name = "lookUpTransType";
            this.lookUpTransType.Size = new Size(225, 20);
            this.label2.Location = new Point(10, 107);
            this.label2.Text = "İşlem Tarihi";
            // dateTransactionDate
            this.dateTransactionDate.Location = new Point(105, 104);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Size = new Size(225, 20);
            this.label3.Location = new Point(10, 133);
            this.label3.Text = "Ay";
            // lookUpMonth
            this.lookUpMonth.Location = new Point(105, 130);
            this.lookUpMonth.Name = "lookUpMonth";
            this.lookUpMonth.Size = new Size(225, 20);
            this.label4.Location = new Point(10, 159);
            this.label4.Text = "Yıl";
            // spinYear
            this.spinYear.Location = new Point(105, 156);
            this.spinYear.Name = "spinYear";
            this.spinYear.Size = new Size(225, 20);
            this.label5.Location = new Point(10, 185);
            this.label5.Text = "Tutar";
            // txtTotal
            this.txtTotal.Location = new Point(105, 182);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(225, 20);
            this.label6.Location = new Point(10, 211);
            this.label6.Text = "Banka Hesabı";
            // lookUpBankAccount
            this.lookUpBankAccount.Location = new Point(105, 208);
            this.lookUpBankAccount.Name = "lookUpBankAccount";
            this.lookUpBankAccount.Size = new Size(225, 20);
            this.label7.Location = new Point(10, 237);
            this.label7.Text = "Açıklama";
            // memoDetail
            this.memoDetail.Location = new Point(105, 234);
            this.memoDetail.Name = "memoDetail";
            this.memoDetail.Size = new Size(225, 50);
            // btnSave
            this.btnSave.Location = new Point(190, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(140, 36);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmAddEmployeeSalary
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(345, 330);
            this.Controls.AddRange(new Control[] { this.groupControlSalary });
            this.MaximizeBox = false;
            this.Name = "FrmAddEmployeeSalary";
            this.Text = "Maaş Girişi";
            this.groupControlSalary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupControlSalary;
        private UcSelectEmployee ucSelectEmployee1;
        private LabelControl label1;
        private LookUpEdit lookUpTransType;
        private LabelControl label2;
        private DateEdit dateTransactionDate;
        private LabelControl label3;
        private LookUpEdit lookUpMonth;
        private LabelControl label4;
        private SpinEdit spinYear;
        private LabelControl label5;
        private CurrencyTextEdit txtTotal;
        private LabelControl label6;
        private LookUpEdit lookUpBankAccount;
        private LabelControl label7;
        private MemoEdit memoDetail;
        private SimpleButton btnSave;
    }
}

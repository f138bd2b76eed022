using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmCreditCart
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
            this.pnlEdit = new PanelControl();
            this.lookUpBankAccount = new LookUpEdit();
            this.txtName = new TextEdit();
            this.txtCardNo = new TextEdit();
            this.txtCardLimit = new IxnoVio.CurrencyTextEdit();
            this.spinAccountCutDay = new SpinEdit();
            this.spinLastPaymentDay = new SpinEdit();
            this.txtDetail = new MemoEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlCreditCard = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditCard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // pnlEdit
            this.pnlEdit.Controls.AddRange(new Control[] { this.label1, this.lookUpBankAccount, this.label2, this.txtName, this.label3, this.txtCardNo, this.label4, this.txtCardLimit,
                this.label5, this.spinAccountCutDay, this.label6, this.spinLastPaymentDay, this.label7, this.txtDetail, this.btnSave, this.btnNew, this.btnDelete });
            this.pnlEdit.Dock = DockStyle.Left;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(300, 420);
            // label1..label7
            this.label1.Location = new Point(8, 15);
            this.label1.Text = "Banka Hesabı";
            this.label2.Location = new Point(8, 43);
            this.label2.Text = "Kart Adı";
            this.label3.Location = new Point(8, 71);
            this.label3.Text = "Kart No";
            this.label4.Location = new Point(8, 99);
            this.label4.Text = "Kart Limiti";
            this.label5.Location = new Point(8, 127);
            this.label5.Text = "Hesap Kesim Günü";
            this.label6.Location = new Point(8, 155);
            this.label6.Text = "Son Ödeme Günü";
            this.label7.Location = new Point(8, 183);
            this.label7.Text = "Açıklama";
            // lookUpBankAccount
            this.lookUpBankAccount.Location = new Point(110, 12);
            this.lookUpBankAccount.Name = "lookUpBankAccount";
            this.lookUpBankAccount.Size = new Size(180, 20);
            // txtName
            this.txtName.Location = new Point(110, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(180, 20);
            // txtCardNo
            this.txtCardNo.Location = new Point(110, 68);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new Size(180, 20);
            // txtCardLimit
            this.txtCardLimit.Location = new Point(110, 96);
            this.txtCardLimit.Name = "txtCardLimit";
            this.txtCardLimit.Size = new Size(180, 20);
            // spinAccountCutDay
            this.spinAccountCutDay.Location = new Point(110, 124);
            this.spinAccountCutDay.Name = "spinAccountCutDay";
            this.spinAccountCutDay.Properties.IsFloatValue = false;
            this.spinAccountCutDay.Properties.MinValue = 1M;
            this.spinAccountCutDay.Properties.MaxValue = 31M;
            this.spinAccountCutDay.Size = new Size(180, 20);
            // spinLastPaymentDay
            this.spinLastPaymentDay.Location = new Point(110, 152);
            this.spinLastPaymentDay.Name = "spinLastPaymentDay";
            this.spinLastPaymentDay.Properties.IsFloatValue = false;
            this.spinLastPaymentDay.Properties.MinValue = 1M;
            this.spinLastPaymentDay.Properties.MaxValue = 31M;
            this.spinLastPaymentDay.Size = new Size(180, 20);
            // txtDetail
            this.txtDetail.Location = new Point(110, 180);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new Size(180, 50);
            // btnSave
            this.btnSave.Location = new Point(110, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(180, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnNew
            this.btnNew.Location = new Point(110, 286);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(87, 30);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnDelete
            this.btnDelete.Location = new Point(203, 286);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(87, 30);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // gridControlCreditCard
            this.gridControlCreditCard.Dock = DockStyle.Fill;
            this.gridControlCreditCard.MainView = this.gridViewCreditCard;
            this.gridControlCreditCard.Name = "gridControlCreditCard";
            // gridViewCreditCard
            this.gridViewCreditCard.Columns.AddVisible("Name", "Kart Adı");
            this.gridViewCreditCard.Columns.AddVisible("BankAccountName", "Banka Hesabı");
            this.gridViewCreditCard.Columns.AddVisible("CardNo", "Kart No");
            this.gridViewCreditCard.Columns.AddVisible("CardLimit", "Limit");
            this.gridViewCreditCard.Columns.AddVisible("AccountCutDay", "Kesim Günü");
            this.gridViewCreditCard.Columns.AddVisible("LastPaymentDay", "Son Ödeme Günü");
            this.gridViewCreditCard.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewCreditCard.GridControl = this.gridControlCreditCard;
            this.gridViewCreditCard.Name = "gridViewCreditCard";
            this.gridViewCreditCard.OptionsBehavior.Editable = false;
            this.gridViewCreditCard.OptionsView.ShowGroupPanel = false;
            this.gridViewCreditCard.DoubleClick += new System.EventHandler(this.gridViewCreditCard_DoubleClick);
            // FrmCreditCart
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 420);
            this.Controls.Add(this.gridControlCreditCard);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmCreditCart";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kredi Kartı Hesabı";
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEdit;
        private LookUpEdit lookUpBankAccount;
        private TextEdit txtName;
        private TextEdit txtCardNo;
        private CurrencyTextEdit txtCardLimit;
        private SpinEdit spinAccountCutDay;
        private SpinEdit spinLastPaymentDay;
        private MemoEdit txtDetail;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlCreditCard;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditCard;
    }
}

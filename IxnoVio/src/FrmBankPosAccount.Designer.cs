using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace IxnoVio
{
    partial class FrmBankPosAccount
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
            this.lookUpPos = new LookUpEdit();
            this.lookUpBankAccount = new LookUpEdit();
            this.txtExpenceCash = new IxnoVio.CurrencyTextEdit();
            this.spinExpensePercent = new SpinEdit();
            this.spinPaymentDay = new SpinEdit();
            this.txtDetail = new MemoEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlPosAccount = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // pnlEdit
            this.pnlEdit.Controls.AddRange(new Control[] { this.label1, this.lookUpPos, this.label2, this.lookUpBankAccount, this.label3, this.txtExpenceCash,
                this.label4, this.spinExpensePercent, this.label5, this.spinPaymentDay, this.label6, this.txtDetail, this.btnSave, this.btnNew, this.btnDelete });
            this.pnlEdit.Dock = DockStyle.Left;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(300, 400);
            // label1..label6
            this.label1.Location = new Point(8, 15);
            this.label1.Text = "Pos";
            this.label2.Location = new Point(8, 43);
            this.label2.Text = "Banka Hesabı";
            this.label3.Location = new Point(8, 71);
            this.label3.Text = "Kesinti TL";
            this.label4.Location = new Point(8, 99);
            this.label4.Text = "Kesinti %";
            this.label5.Location = new Point(8, 127);
            this.label5.Text = "Ödeme Günü";
            this.label6.Location = new Point(8, 155);
            this.label6.Text = "Açıklama";
            // lookUpPos
            this.lookUpPos.Location = new Point(110, 12);
            this.lookUpPos.Name = "lookUpPos";
            this.lookUpPos.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus) });
            this.lookUpPos.Size = new Size(180, 20);
            this.lookUpPos.ButtonClick += new ButtonPressedEventHandler(this.lookUpPos_ButtonClick);
            // lookUpBankAccount
            this.lookUpBankAccount.Location = new Point(110, 40);
            this.lookUpBankAccount.Name = "lookUpBankAccount";
            this.lookUpBankAccount.Size = new Size(180, 20);
            // txtExpenceCash
            this.txtExpenceCash.Location = new Point(110, 68);
            this.txtExpenceCash.Name = "txtExpenceCash";
            this.txtExpenceCash.Size = new Size(180, 20);
            // spinExpensePercent
            this.spinExpensePercent.Location = new Point(110, 96);
            this.spinExpensePercent.Name = "spinExpensePercent";
            this.spinExpensePercent.Properties.Increment = 0.1M;
            this.spinExpensePercent.Properties.MaxValue = 100M;
            this.spinExpensePercent.Size = new Size(180, 20);
            // spinPaymentDay
            this.spinPaymentDay.Location = new Point(110, 124);
            this.spinPaymentDay.Name = "spinPaymentDay";
            this.spinPaymentDay.Properties.IsFloatValue = false;
            this.spinPaymentDay.Properties.MaxValue = 31M;
            this.spinPaymentDay.Size = new Size(180, 20);
            // txtDetail
            this.txtDetail.Location = new Point(110, 152);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Size = new Size(180, 50);
            // btnSave
            this.btnSave.Location = new Point(110, 212);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(180, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnNew
            this.btnNew.Location = new Point(110, 258);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(87, 30);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnDelete
            this.btnDelete.Location = new Point(203, 258);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(87, 30);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // gridControlPosAccount
            this.gridControlPosAccount.Dock = DockStyle.Fill;
            this.gridControlPosAccount.MainView = this.gridViewPosAccount;
            this.gridControlPosAccount.Name = "gridControlPosAccount";
            // gridViewPosAccount
            this.gridViewPosAccount.Columns.AddVisible("BankPosName", "Pos Adı");
            this.gridViewPosAccount.Columns.AddVisible("BankAccountName", "Banka Hesabı");
            this.gridViewPosAccount.Columns.AddVisible("ExpenceCash", "Kesinti TL");
            this.gridViewPosAccount.Columns.AddVisible("ExpensePercent", "Kesinti %");
            this.gridViewPosAccount.Columns.AddVisible("PaymentDay", "Ödeme Günü");
            this.gridViewPosAccount.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewPosAccount.GridControl = this.gridControlPosAccount;
            this.gridViewPosAccount.Name = "gridViewPosAccount";
            this.gridViewPosAccount.OptionsBehavior.Editable = false;
            this.gridViewPosAccount.OptionsView.ShowGroupPanel = false;
            this.gridViewPosAccount.DoubleClick += new System.EventHandler(this.gridViewPosAccount_DoubleClick);
            // FrmBankPosAccount
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(860, 400);
            this.Controls.Add(this.gridControlPosAccount);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmBankPosAccount";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pos Hesabı";
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEdit;
        private LookUpEdit lookUpPos;
        private LookUpEdit lookUpBankAccount;
        private CurrencyTextEdit txtExpenceCash;
        private SpinEdit spinExpensePercent;
        private SpinEdit spinPaymentDay;
        private MemoEdit txtDetail;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlPosAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosAccount;
    }
}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmBankAccount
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
            this.lookUpBank = new LookUpEdit();
            this.txtAccountName = new TextEdit();
            this.lookUpAccountType = new LookUpEdit();
            this.txtBranchNo = new TextEdit();
            this.txtAccountNo = new TextEdit();
            this.txtIban = new TextEdit();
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
            this.gridControlBankAccount = new DevExpress.XtraGrid.GridControl();
            this.gridViewBankAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // pnlEdit
            this.pnlEdit.Controls.AddRange(new Control[] { this.label1, this.lookUpBank, this.label2, this.txtAccountName, this.label3, this.lookUpAccountType,
                this.label4, this.txtBranchNo, this.label5, this.txtAccountNo, this.label6, this.txtIban, this.label7, this.txtDetail, this.btnSave, this.btnNew, this.btnDelete });
            this.pnlEdit.Dock = DockStyle.Left;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(300, 420);
            // label1..label7
            this.label1.Location = new Point(8, 15);
            this.label1.Text = "Banka";
            this.label2.Location = new Point(8, 43);
            this.label2.Text = "Hesap Adı";
            this.label3.Location = new Point(8, 71);
            this.label3.Text = "Hesap Türü";
            this.label4.Location = new Point(8, 99);
            this.label4.Text = "Şube No";
            this.label5.Location = new Point(8, 127);
            this.label5.Text = "Hesap No";
            this.label6.Location = new Point(8, 155);
            this.label6.Text = "IBAN";
            this.label7.Location = new Point(8, 183);
            this.label7.Text = "Açıklama";
            // lookUpBank
            this.lookUpBank.Location = new Point(110, 12);
            this.lookUpBank.Name = "lookUpBank";
            this.lookUpBank.Size = new Size(180, 20);
            // txtAccountName
            this.txtAccountName.Location = new Point(110, 40);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new Size(180, 20);
            // lookUpAccountType
            this.lookUpAccountType.Location = new Point(110, 68);
            this.lookUpAccountType.Name = "lookUpAccountType";
            this.lookUpAccountType.Size = new Size(180, 20);
            // txtBranchNo
            this.txtBranchNo.Location = new Point(110, 96);
            this.txtBranchNo.Name = "txtBranchNo";
            this.txtBranchNo.Size = new Size(180, 20);
            // txtAccountNo
            this.txtAccountNo.Location = new Point(110, 124);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new Size(180, 20);
            // txtIban
            this.txtIban.Location = new Point(110, 152);
            this.txtIban.Name = "txtIban";
            this.txtIban.Size = new Size(180, 20);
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
            // gridControlBankAccount
            this.gridControlBankAccount.Dock = DockStyle.Fill;
            this.gridControlBankAccount.MainView = this.gridViewBankAccount;
            this.gridControlBankAccount.Name = "gridControlBankAccount";
            // gridViewBankAccount
            this.gridViewBankAccount.Columns.AddVisible("BankName", "Banka");
            this.gridViewBankAccount.Columns.AddVisible("BankAccountName", "Hesap Adı");
            this.gridViewBankAccount.Columns.AddVisible("BranchNo", "Şube No");
            this.gridViewBankAccount.Columns.AddVisible("AccountNo", "Hesap No");
            this.gridViewBankAccount.Columns.AddVisible("IBAN", "IBAN");
            this.gridViewBankAccount.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewBankAccount.GridControl = this.gridControlBankAccount;
            this.gridViewBankAccount.Name = "gridViewBankAccount";
            this.gridViewBankAccount.OptionsBehavior.Editable = false;
            this.gridViewBankAccount.OptionsView.ShowGroupPanel = false;
            this.gridViewBankAccount.DoubleClick += new System.EventHandler(this.gridViewBankAccount_DoubleClick);
            // FrmBankAccount
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 420);
            this.Controls.Add(this.gridControlBankAccount);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmBankAccount";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Banka Hesabı";
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEdit;
        private LookUpEdit lookUpBank;
        private TextEdit txtAccountName;
        private LookUpEdit lookUpAccountType;
        private TextEdit txtBranchNo;
        private TextEdit txtAccountNo;
        private TextEdit txtIban;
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
        private DevExpress.XtraGrid.GridControl gridControlBankAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBankAccount;
    }
}

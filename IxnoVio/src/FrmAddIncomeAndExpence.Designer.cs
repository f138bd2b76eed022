using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmAddIncomeAndExpence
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
            this.pnlEntry = new PanelControl();
            this.lookUpCard = new LookUpEdit();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.dateTransactionDate = new DateEdit();
            this.radioPayment = new RadioGroup();
            this.lookUpBankAccount = new LookUpEdit();
            this.lookUpCreditCard = new LookUpEdit();
            this.txtDescription = new MemoEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.btnSave = new SimpleButton();
            this.pnlFilter = new GroupControl();
            this.label8 = new Label();
            this.dateStartDate = new DateEdit();
            this.dateFinishDate = new DateEdit();
            this.btnDelete = new SimpleButton();
            this.lblTotal = new Label();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.gridControlIncomeAndExpence = new DevExpress.XtraGrid.GridControl();
            this.gridViewIncomeAndExpence = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlEntry.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlEntry
            this.pnlEntry.Controls.AddRange(new Control[] { this.label1, this.lookUpCard, this.label2, this.txtTotal, this.label3, this.dateTransactionDate, this.label4, this.radioPayment,
                this.label5, this.lookUpBankAccount, this.label6, this.lookUpCreditCard, this.label7, this.txtDescription, this.btnSave });
            this.pnlEntry.Dock = DockStyle.Fill;
            this.pnlEntry.Name = "pnlEntry";
            // label1..label7
            this.label1.Location = new Point(8, 15);
            this.label1.Text = "Gelir/Gider Kartı";
            this.label2.Location = new Point(8, 43);
            this.label2.Text = "Tutar";
            this.label3.Location = new Point(8, 71);
            this.label3.Text = "İşlem Tarihi";
            this.label4.Location = new Point(8, 99);
            this.label4.Text = "Ödeme";
            this.label5.Location = new Point(8, 127);
            this.label5.Text = "Banka Hesabı";
            this.label6.Location = new Point(8, 155);
            this.label6.Text = "Kredi Kartı";
            this.label7.Location = new Point(8, 183);
            this.label7.Text = "Açıklama";
            // lookUpCard
            this.lookUpCard.Location = new Point(110, 12);
            this.lookUpCard.Name = "lookUpCard";
            this.lookUpCard.Size = new Size(280, 20);
            // txtTotal
            this.txtTotal.Location = new Point(110, 40);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(140, 20);
            // dateTransactionDate
            this.dateTransactionDate.Location = new Point(110, 68);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Size = new Size(140, 20);
            // radioPayment
            this.radioPayment.Location = new Point(110, 94);
            this.radioPayment.Name = "radioPayment";
            this.radioPayment.Size = new Size(280, 26);
            // lookUpBankAccount
            this.lookUpBankAccount.Location = new Point(110, 124);
            this.lookUpBankAccount.Name = "lookUpBankAccount";
            this.lookUpBankAccount.Size = new Size(280, 20);
            // lookUpCreditCard
            this.lookUpCreditCard.Location = new Point(110, 152);
            this.lookUpCreditCard.Name = "lookUpCreditCard";
            this.lookUpCreditCard.Size = new Size(280, 20);
            // txtDescription
            this.txtDescription.Location = new Point(110, 180);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(280, 50);
            // btnSave
            this.btnSave.Location = new Point(230, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(160, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label8, this.dateStartDate, this.dateFinishDate, this.btnDelete, this.lblTotal, this.pnlButton });
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(900, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // label8
            this.label8.Location = new Point(8, 33);
            this.label8.Text = "Tarih";
            // dateStartDate
            this.dateStartDate.Location = new Point(110, 30);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new Size(110, 20);
            // dateFinishDate
            this.dateFinishDate.Location = new Point(230, 30);
            this.dateFinishDate.Name = "dateFinishDate";
            this.dateFinishDate.Size = new Size(110, 20);
            // btnDelete
            this.btnDelete.Location = new Point(110, 58);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(110, 30);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // lblTotal
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(8, 92);
            this.lblTotal.Name = "lblTotal";
            // pnlButton
            this.pnlButton.Location = new Point(360, 22);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // gridControlIncomeAndExpence
            this.gridControlIncomeAndExpence.Dock = DockStyle.Fill;
            this.gridControlIncomeAndExpence.MainView = this.gridViewIncomeAndExpence;
            this.gridControlIncomeAndExpence.Name = "gridControlIncomeAndExpence";
            // gridViewIncomeAndExpence
            this.gridViewIncomeAndExpence.Columns.AddVisible("TransactionDate", "Tarih");
            this.gridViewIncomeAndExpence.Columns.AddVisible("CardName", "Kart");
            this.gridViewIncomeAndExpence.Columns.AddVisible("IsExpense", "Gider Mi");
            this.gridViewIncomeAndExpence.Columns.AddVisible("Total", "Tutar");
            this.gridViewIncomeAndExpence.Columns.AddVisible("TransactionEntityName", "Ödeme");
            this.gridViewIncomeAndExpence.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewIncomeAndExpence.GridControl = this.gridControlIncomeAndExpence;
            this.gridViewIncomeAndExpence.Name = "gridViewIncomeAndExpence";
            this.gridViewIncomeAndExpence.OptionsBehavior.Editable = false;
            this.gridViewIncomeAndExpence.OptionsView.ShowGroupPanel = false;
            this.gridViewIncomeAndExpence.DoubleClick += new System.EventHandler(this.gridViewIncomeAndExpence_DoubleClick);
            // FrmAddIncomeAndExpence
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gridControlIncomeAndExpence);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.pnlEntry);
            this.Name = "FrmAddIncomeAndExpence";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gelir/Gider Ekle";
            this.pnlEntry.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEntry;
        private LookUpEdit lookUpCard;
        private CurrencyTextEdit txtTotal;
        private DateEdit dateTransactionDate;
        private RadioGroup radioPayment;
        private LookUpEdit lookUpBankAccount;
        private LookUpEdit lookUpCreditCard;
        private MemoEdit txtDescription;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private SimpleButton btnSave;
        private GroupControl pnlFilter;
        private Label label8;
        private DateEdit dateStartDate;
        private DateEdit dateFinishDate;
        private SimpleButton btnDelete;
        private Label lblTotal;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraGrid.GridControl gridControlIncomeAndExpence;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIncomeAndExpence;
    }
}

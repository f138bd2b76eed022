using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmCustomerCollection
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
            this.pnlTop = new PanelControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.groupControlTrans = new GroupControl();
            this.radioGroupTransactionType = new RadioGroup();
            this.labelTotal = new LabelControl();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.labelDownPayment = new LabelControl();
            this.txtDownPayment = new IxnoVio.CurrencyTextEdit();
            this.labelTransactionDate = new LabelControl();
            this.dateTransactionDate = new DateEdit();
            this.labelPromiseDate = new LabelControl();
            this.datePromiseDate = new DateEdit();
            this.labelDescription = new LabelControl();
            this.txtDescription = new MemoEdit();
            this.chbOtoPrint = new CheckEdit();
            this.chbSendSms = new CheckEdit();
            this.btnSave = new SimpleButton();
            this.groupControlDaily = new GroupControl();
            this.gridControlDaily = new DevExpress.XtraGrid.GridControl();
            this.gridViewDaily = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDaily)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.groupControlTrans.SuspendLayout();
            this.groupControlDaily.SuspendLayout();
            this.SuspendLayout();
            // pnlTop
            this.pnlTop.Controls.Add(this.pnlCustomer);
            this.pnlTop.Controls.Add(this.groupControlTrans);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(640, 262);
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new Point(5, 5);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(293, 77);
            this.pnlCustomer.CustomerChanged += new IxnoVio.CustomerSelectPanelDelegate(this.pnlCustomer_CustomerChanged);
            // groupControlTrans
            this.groupControlTrans.Controls.Add(this.radioGroupTransactionType);
            this.groupControlTrans.Controls.Add(this.labelTotal);
            this.groupControlTrans.Controls.Add(this.txtTotal);
            this.groupControlTrans.Controls.Add(this.labelDownPayment);
            this.groupControlTrans.Controls.Add(this.txtDownPayment);
            this.groupControlTrans.Controls.Add(this.labelTransactionDate);
            this.groupControlTrans.Controls.Add(this.dateTransactionDate);
            this.groupControlTrans.Controls.Add(this.labelPromiseDate);
            this.groupControlTrans.Controls.Add(this.datePromiseDate);
            this.groupControlTrans.Controls.Add(this.labelDescription);
            this.groupControlTrans.Controls.Add(this.txtDescription);
            this.groupControlTrans.Controls.Add(this.chbOtoPrint);
            this.groupControlTrans.Controls.Add(this.chbSendSms);
            this.groupControlTrans.Controls.Add(this.btnSave);
            this.groupControlTrans.Location = new Point(5, 86);
            this.groupControlTrans.Name = "groupControlTrans";
            this.groupControlTrans.Size = new Size(630, 172);
            this.groupControlTrans.Text = "İşlem Bilgileri";
            // radioGroupTransactionType
            this.radioGroupTransactionType.Location = new Point(10, 25);
            this.radioGroupTransactionType.Name = "radioGroupTransactionType";
            this.radioGroupTransactionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tahsilat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ödeme")});
            this.radioGroupTransactionType.Size = new Size(250, 30);
            // txtTotal
            this.labelTotal.Location = new Point(10, 63);
            this.labelTotal.Text = "Tutar";
            this.txtTotal.Location = new Point(110, 60);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(150, 20);
            // txtDownPayment
            this.labelDownPayment.Location = new Point(10, 89);
            this.labelDownPayment.Text = "Peşinat";
            this.txtDownPayment.Location = new Point(110, 86);
            this.txtDownPayment.Name = "txtDownPayment";
            this.txtDownPayment.Size = new Size(150, 20);
            // dateTransactionDate
            this.labelTransactionDate.Location = new Point(10, 115);
            this.labelTransactionDate.Text = "İşlem Tarihi";
            this.dateTransactionDate.Location = new Point(110, 112);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Size = new Size(150, 20);
            // datePromiseDate
            this.labelPromiseDate.Location = new Point(10, 141);
            this.labelPromiseDate.Text = "Vade Tarihi";
            this.datePromiseDate.Location = new Point(110, 138);
            this.datePromiseDate.Name = "datePromiseDate";
            this.datePromiseDate.Size = new Size(150, 20);
            // txtDescription
            this.labelDescription.Location = new Point(280, 28);
            this.labelDescription.Text = "Açıklama";
            this.txtDescription.Location = new Point(340, 25);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(280, 60);
            // chbOtoPrint
            this.chbOtoPrint.Location = new Point(340, 92);
            this.chbOtoPrint.Name = "chbOtoPrint";
            this.chbOtoPrint.Properties.Caption = "Makbuz Yazdır";
            this.chbOtoPrint.Size = new Size(130, 20);
            // chbSendSms
            this.chbSendSms.Location = new Point(480, 92);
            this.chbSendSms.Name = "chbSendSms";
            this.chbSendSms.Properties.Caption = "SMS Gönder";
            this.chbSendSms.Size = new Size(130, 20);
            // btnSave
            this.btnSave.Location = new Point(520, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // groupControlDaily
            this.groupControlDaily.Controls.Add(this.gridControlDaily);
            this.groupControlDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlDaily.Name = "groupControlDaily";
            this.groupControlDaily.Text = "Bugünkü Nakit Tahsilat ve Ödemeler";
            // gridControlDaily
            this.gridControlDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDaily.MainView = this.gridViewDaily;
            this.gridControlDaily.Name = "gridControlDaily";
            this.gridControlDaily.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDaily});
            // gridViewDaily
            this.gridViewDaily.GridControl = this.gridControlDaily;
            this.gridViewDaily.Name = "gridViewDaily";
            this.gridViewDaily.OptionsBehavior.Editable = false;
            this.gridViewDaily.OptionsView.ShowFooter = true;
            // FrmCustomerCollection
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(640, 500);
            this.Controls.Add(this.groupControlDaily);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmCustomerCollection";
            this.Text = "Nakit Tahsilat / Ödeme";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDaily)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.groupControlTrans.ResumeLayout(false);
            this.groupControlDaily.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PanelControl pnlTop;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private GroupControl groupControlTrans;
        private RadioGroup radioGroupTransactionType;
        private LabelControl labelTotal;
        private IxnoVio.CurrencyTextEdit txtTotal;
        private LabelControl labelDownPayment;
        private IxnoVio.CurrencyTextEdit txtDownPayment;
        private LabelControl labelTransactionDate;
        private DateEdit dateTransactionDate;
        private LabelControl labelPromiseDate;
        private DateEdit datePromiseDate;
        private LabelControl labelDescription;
        private MemoEdit txtDescription;
        private CheckEdit chbOtoPrint;
        private CheckEdit chbSendSms;
        private SimpleButton btnSave;
        private GroupControl groupControlDaily;
        private DevExpress.XtraGrid.GridControl gridControlDaily;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDaily;
    }
}

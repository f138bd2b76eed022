using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmTakeAndOver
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
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.radioGroupTransactionType = new RadioGroup();
            this.groupControlTrans = new GroupControl();
            this.labelTotal = new LabelControl();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.labelTransactionDate = new LabelControl();
            this.dateTransactionDate = new DateEdit();
            this.labelDescription = new LabelControl();
            this.txtDescription = new MemoEdit();
            this.btnSave = new SimpleButton();
            this.groupControlTrans.SuspendLayout();
            this.SuspendLayout();
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new Point(5, 5);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(293, 77);
            // radioGroupTransactionType
            this.radioGroupTransactionType.Location = new Point(310, 30);
            this.radioGroupTransactionType.Name = "radioGroupTransactionType";
            this.radioGroupTransactionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Firma Alacak"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Firma Borç")});
            this.radioGroupTransactionType.Size = new Size(250, 30);
            // groupControlTrans
            this.groupControlTrans.Controls.Add(this.labelTotal);
            this.groupControlTrans.Controls.Add(this.txtTotal);
            this.groupControlTrans.Controls.Add(this.labelTransactionDate);
            this.groupControlTrans.Controls.Add(this.dateTransactionDate);
            this.groupControlTrans.Controls.Add(this.labelDescription);
            this.groupControlTrans.Controls.Add(this.txtDescription);
            this.groupControlTrans.Controls.Add(this.btnSave);
            this.groupControlTrans.Location = new Point(5, 86);
            this.groupControlTrans.Name = "groupControlTrans";
            this.groupControlTrans.Size = new Size(593, 120);
            this.groupControlTrans.Text = "İşlem Bilgileri";
            // txtTotal
            this.labelTotal.Location = new Point(10, 33);
            this.labelTotal.Text = "Tutar";
            this.txtTotal.Location = new Point(90, 30);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(150, 20);
            // dateTransactionDate
            this.labelTransactionDate.Location = new Point(10, 59);
            this.labelTransactionDate.Text = "İşlem Tarihi";
            this.dateTransactionDate.Location = new Point(90, 56);
            this.dateTransactionDate.Name = "dateTransactionDate";
            this.dateTransactionDate.Size = new Size(150, 20);
            // txtDescription
            this.labelDescription.Location = new Point(255, 33);
            this.labelDescription.Text = "Açıklama";
            this.txtDescription.Location = new Point(315, 30);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(270, 40);
            // btnSave
            this.btnSave.Location = new Point(485, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmTakeAndOver
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(603, 212);
            this.Controls.Add(this.groupControlTrans);
            this.Controls.Add(this.radioGroupTransactionType);
            this.Controls.Add(this.pnlCustomer);
            this.MaximizeBox = false;
            this.Name = "FrmTakeAndOver";
            this.Text = "Devir İşlemleri";
            this.groupControlTrans.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IxnoVio.UcSelectCustomer pnlCustomer;
        private RadioGroup radioGroupTransactionType;
        private GroupControl groupControlTrans;
        private LabelControl labelTotal;
        private IxnoVio.CurrencyTextEdit txtTotal;
        private LabelControl labelTransactionDate;
        private DateEdit dateTransactionDate;
        private LabelControl labelDescription;
        private MemoEdit txtDescription;
        private SimpleButton btnSave;
    }
}

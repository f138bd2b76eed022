using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmCustomerPosCollection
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
            this.lookUpPos = new LookUpEdit();
            this.txtTotal = new IxnoVio.CurrencyTextEdit();
            this.spinInstallment = new SpinEdit();
            this.dateTransactionDate = new DateEdit();
            this.txtDescription = new MemoEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Dock = DockStyle.Top;
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(400, 70);
            // label1..label5
            this.label1.Location = new Point(8, 83);
            this.label1.Text = "Pos";
            this.label2.Location = new Point(8, 111);
            this.label2.Text = "Tutar";
            this.label3.Location = new Point(8, 139);
            this.label3.Text = "Taksit Sayısı";
            this.label4.Location = new Point(8, 167);
            this.label4.Text = "İşlem Tarihi";
            this.label5.Location = new Point(8, 195);
            this.label5.Text = "Açıklama";
            // lookUpPos
            this.lookUpPos.Location = new Point(110, 80);
            this.lookUpPos.Name = "lookUpPos";
            this.lookUpPos.Properties.PopupWidth = 500;
            this.lookUpPos.Size = new Size(280, 20);
            // txtTotal
            this.txtTotal.Location = new Point(110, 108);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(140, 20);
            // spinInstallment
            this.spinInstallment.EditValue = 1M;
            this.spinInstallment.Location = new Point(110, 136);
            this.spinInstallment.Name = "spinInstallment";
            this.spinInstallment.Properties.IsFloatValue = false;
            this.spinInstallment.Properties.MinValue = 1M;
            this.spinInstallment.Properties.MaxValue = 36M;
            this.spinInstallment.Size = new Size(140, 20);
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
            // FrmCustomerPosCollection
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 300);
            this.Controls.AddRange(new Control[] { this.label1, this.lookUpPos, this.label2, this.txtTotal, this.label3, this.spinInstallment, this.label4, this.dateTransactionDate,
                this.label5, this.txtDescription, this.btnSave, this.pnlCustomer });
            this.Name = "FrmCustomerPosCollection";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pos ile Tahsilat";
            this.ResumeLayout(false);
        }

        #endregion

        private UcSelectCustomer pnlCustomer;
        private LookUpEdit lookUpPos;
        private CurrencyTextEdit txtTotal;
        private SpinEdit spinInstallment;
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

using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmCustomerFixture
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
            this.groupControlFixture = new GroupControl();
            this.pnlCustomer = new IxnoVio.UcSelectCustomer();
            this.labelTransName = new LabelControl();
            this.comboTransName = new ComboBoxEdit();
            this.labelFixtureNo = new LabelControl();
            this.txtFixtureNo = new TextEdit();
            this.labelFixtureType = new LabelControl();
            this.txtFixtureType = new TextEdit();
            this.labelTransDate = new LabelControl();
            this.dateTransDate = new DateEdit();
            this.labelDetail = new LabelControl();
            this.memoDetail = new MemoEdit();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlFixture = new DevExpress.XtraGrid.GridControl();
            this.gridViewFixture = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFixture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFixture)).BeginInit();
            this.groupControlFixture.SuspendLayout();
            this.SuspendLayout();
            // groupControlFixture
            this.groupControlFixture.Controls.Add(this.pnlCustomer);
            this.groupControlFixture.Controls.Add(this.labelTransName);
            this.groupControlFixture.Controls.Add(this.comboTransName);
            this.groupControlFixture.Controls.Add(this.labelFixtureNo);
            this.groupControlFixture.Controls.Add(this.txtFixtureNo);
            this.groupControlFixture.Controls.Add(this.labelFixtureType);
            this.groupControlFixture.Controls.Add(this.txtFixtureType);
            this.groupControlFixture.Controls.Add(this.labelTransDate);
            this.groupControlFixture.Controls.Add(this.dateTransDate);
            this.groupControlFixture.Controls.Add(this.labelDetail);
            this.groupControlFixture.Controls.Add(this.memoDetail);
            this.groupControlFixture.Controls.Add(this.btnSave);
            this.groupControlFixture.Controls.Add(this.btnNew);
            this.groupControlFixture.Controls.Add(this.btnDelete);
            this.groupControlFixture.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlFixture.Name = "groupControlFixture";
            this.groupControlFixture.Size = new Size(984, 150);
            this.groupControlFixture.Text = "Demirbaş Bilgileri";
            // pnlCustomer
            this.pnlCustomer.CaptionText = "Cari Seçimi";
            this.pnlCustomer.Location = new Point(5, 25);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new Size(293, 77);
            // comboTransName
            this.labelTransName.Location = new Point(310, 31);
            this.labelTransName.Text = "İşlem";
            this.comboTransName.Location = new Point(400, 28);
            this.comboTransName.Name = "comboTransName";
            this.comboTransName.Properties.Items.AddRange(new object[] { "Verildi", "Geri Alındı" });
            this.comboTransName.Size = new Size(180, 20);
            // txtFixtureNo
            this.labelFixtureNo.Location = new Point(310, 57);
            this.labelFixtureNo.Text = "Demirbaş No";
            this.txtFixtureNo.Location = new Point(400, 54);
            this.txtFixtureNo.Name = "txtFixtureNo";
            this.txtFixtureNo.Size = new Size(180, 20);
            // txtFixtureType
            this.labelFixtureType.Location = new Point(310, 83);
            this.labelFixtureType.Text = "Demirbaş Türü";
            this.txtFixtureType.Location = new Point(400, 80);
            this.txtFixtureType.Name = "txtFixtureType";
            this.txtFixtureType.Size = new Size(180, 20);
            // dateTransDate
            this.labelTransDate.Location = new Point(310, 109);
            this.labelTransDate.Text = "İşlem Tarihi";
            this.dateTransDate.Location = new Point(400, 106);
            this.dateTransDate.Name = "dateTransDate";
            this.dateTransDate.Size = new Size(180, 20);
            // memoDetail
            this.labelDetail.Location = new Point(595, 31);
            this.labelDetail.Text = "Açıklama";
            this.memoDetail.Location = new Point(655, 28);
            this.memoDetail.Name = "memoDetail";
            this.memoDetail.Size = new Size(220, 60);
            // btnSave
            this.btnSave.Location = new Point(775, 98);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnNew
            this.btnNew.Location = new Point(5, 108);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(90, 36);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnDelete
            this.btnDelete.Location = new Point(100, 108);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 36);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // gridControlFixture
            this.gridControlFixture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFixture.MainView = this.gridViewFixture;
            this.gridControlFixture.Name = "gridControlFixture";
            this.gridControlFixture.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFixture});
            // gridViewFixture
            this.gridViewFixture.GridControl = this.gridControlFixture;
            this.gridViewFixture.Name = "gridViewFixture";
            this.gridViewFixture.OptionsBehavior.Editable = false;
            this.gridViewFixture.DoubleClick += new System.EventHandler(this.gridViewFixture_DoubleClick);
            // FrmCustomerFixture
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.gridControlFixture);
            this.Controls.Add(this.groupControlFixture);
            this.Name = "FrmCustomerFixture";
            this.Text = "Demirbaş İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFixture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFixture)).EndInit();
            this.groupControlFixture.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupControl groupControlFixture;
        private IxnoVio.UcSelectCustomer pnlCustomer;
        private LabelControl labelTransName;
        private ComboBoxEdit comboTransName;
        private LabelControl labelFixtureNo;
        private TextEdit txtFixtureNo;
        private LabelControl labelFixtureType;
        private TextEdit txtFixtureType;
        private LabelControl labelTransDate;
        private DateEdit dateTransDate;
        private LabelControl labelDetail;
        private MemoEdit memoDetail;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlFixture;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFixture;
    }
}

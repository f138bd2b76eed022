using System.Drawing;
using DevExpress.XtraEditors;

namespace IxnoVio.Customer
{
    partial class FrmAddCustomer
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
            this.groupControlCard = new GroupControl();
            this.groupControlAddress = new GroupControl();
            this.txtCode = new TextEdit();
            this.labelCode = new LabelControl();
            this.txtName = new TextEdit();
            this.labelName = new LabelControl();
            this.txtSurName = new TextEdit();
            this.labelSurName = new LabelControl();
            this.lookUpGroup = new LookUpEdit();
            this.labelGroup = new LabelControl();
            this.lookUpCurrency = new LookUpEdit();
            this.labelCurrency = new LabelControl();
            this.comboPriceType = new ComboBoxEdit();
            this.labelPriceType = new LabelControl();
            this.txtLimit = new CurrencyTextEdit();
            this.labelLimit = new LabelControl();
            this.txtDiscount = new CurrencyTextEdit();
            this.labelDiscount = new LabelControl();
            this.spinPromiseDay = new SpinEdit();
            this.labelPromiseDay = new LabelControl();
            this.spinRememberDay = new SpinEdit();
            this.labelRememberDay = new LabelControl();
            this.lookUpPlasiyer = new LookUpEdit();
            this.labelPlasiyer = new LabelControl();
            this.txtTel = new TextEdit();
            this.labelTel = new LabelControl();
            this.txtGsm = new TextEdit();
            this.labelGsm = new LabelControl();
            this.txtEmail = new TextEdit();
            this.labelEmail = new LabelControl();
            this.txtTaxOffice = new TextEdit();
            this.labelTaxOffice = new LabelControl();
            this.txtTaxNumber = new TextEdit();
            this.labelTaxNumber = new LabelControl();
            this.txtTcNo = new TextEdit();
            this.labelTcNo = new LabelControl();
            this.memoAddress = new MemoEdit();
            this.labelAddress = new LabelControl();
            this.memoDetail = new MemoEdit();
            this.labelDetail = new LabelControl();
            this.checkIsBlocked = new CheckEdit();
            this.btnSave = new SimpleButton();
            this.groupControlCard.SuspendLayout();
            this.groupControlAddress.SuspendLayout();
            this.SuspendLayout();
            // groupControlCard
            this.groupControlCard.Controls.Add(this.labelCode);
            this.groupControlCard.Controls.Add(this.txtCode);
            this.groupControlCard.Controls.Add(this.labelName);
            this.groupControlCard.Controls.Add(this.txtName);
            this.groupControlCard.Controls.Add(this.labelSurName);
            this.groupControlCard.Controls.Add(this.txtSurName);
            this.groupControlCard.Controls.Add(this.labelGroup);
            this.groupControlCard.Controls.Add(this.lookUpGroup);
            this.groupControlCard.Controls.Add(this.labelCurrency);
            this.groupControlCard.Controls.Add(this.lookUpCurrency);
            this.groupControlCard.Controls.Add(this.labelPriceType);
            this.groupControlCard.Controls.Add(this.comboPriceType);
            this.groupControlCard.Controls.Add(this.labelLimit);
            this.groupControlCard.Controls.Add(this.txtLimit);
            this.groupControlCard.Controls.Add(this.labelDiscount);
            this.groupControlCard.Controls.Add(this.txtDiscount);
            this.groupControlCard.Controls.Add(this.labelPromiseDay);
            this.groupControlCard.Controls.Add(this.spinPromiseDay);
            this.groupControlCard.Controls.Add(this.labelRememberDay);
            this.groupControlCard.Controls.Add(this.spinRememberDay);
            this.groupControlCard.Controls.Add(this.labelPlasiyer);
            this.groupControlCard.Controls.Add(this.lookUpPlasiyer);
            this.groupControlCard.Controls.Add(this.checkIsBlocked);
            this.groupControlCard.Location = new Point(5, 5);
            this.groupControlCard.Name = "groupControlCard";
            this.groupControlCard.Size = new Size(320, 350);
            this.groupControlCard.Text = "Cari Bilgileri";
            // groupControlAddress
            this.groupControlAddress.Controls.Add(this.labelTel);
            this.groupControlAddress.Controls.Add(this.txtTel);
            this.groupControlAddress.Controls.Add(this.labelGsm);
            this.groupControlAddress.Controls.Add(this.txtGsm);
            this.groupControlAddress.Controls.Add(this.labelEmail);
            this.groupControlAddress.Controls.Add(this.txtEmail);
            this.groupControlAddress.Controls.Add(this.labelTaxOffice);
            this.groupControlAddress.Controls.Add(this.txtTaxOffice);
            this.groupControlAddress.Controls.Add(this.labelTaxNumber);
            this.groupControlAddress.Controls.Add(this.txtTaxNumber);
            this.groupControlAddress.Controls.Add(this.labelTcNo);
            this.groupControlAddress.Controls.Add(this.txtTcNo);
            this.groupControlAddress.Controls.Add(this.labelAddress);
            this.groupControlAddress.Controls.Add(this.memoAddress);
            this.groupControlAddress.Controls.Add(this.labelDetail);
            this.groupControlAddress.Controls.Add(this.memoDetail);
            this.groupControlAddress.Location = new Point(330, 5);
            this.groupControlAddress.Name = "groupControlAddress";
            this.groupControlAddress.Size = new Size(320, 350);
            this.groupControlAddress.Text = "İletişim ve Vergi Bilgileri";
            this.labelCode.Location = new Point(10, 35);
            this.labelCode.Text = "Cari Kodu";
            // txtCode
            this.txtCode.Location = new Point(110, 32);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(200, 20);
            this.labelName.Location = new Point(10, 61);
            this.labelName.Text = "Adı / Ünvanı";
            // txtName
            this.txtName.Location = new Point(110, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(200, 20);
            this.labelSurName.Location = new Point(10, 87);
            this.labelSurName.Text = "Soyadı";
            // txtSurName
            this.txtSurName.Location = new Point(110, 84);
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new Size(200, 20);
            this.labelGroup.Location = new Point(10, 113);
            this.labelGroup.Text = "Cari Grubu";
            // lookUpGroup
            this.lookUpGroup.Location = new Point(110, 110);
            this.lookUpGroup.Name = "lookUpGroup";
            this.lookUpGroup.Size = new Size(200, 20);
            this.labelCurrency.Location = new Point(10, 139);
            this.labelCurrency.Text = "Döviz";
            // lookUpCurrency
            this.lookUpCurrency.Location = new Point(110, 136);
            this.lookUpCurrency.Name = "lookUpCurrency";
            this.lookUpCurrency.Size = new Size(200, 20);
            this.labelPriceType.Location = new Point(10, 165);
            this.labelPriceType.Text = "Fiyat Tipi";
            // comboPriceType
            this.comboPriceType.Location = new Point(110, 162);
            this.comboPriceType.Name = "comboPriceType";
            this.comboPriceType.Size = new Size(200, 20);
            this.labelLimit.Location = new Point(10, 191);
            this.labelLimit.Text = "Limit";
            // txtLimit
            this.txtLimit.Location = new Point(110, 188);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new Size(200, 20);
            this.labelDiscount.Location = new Point(10, 217);
            this.labelDiscount.Text = "İskonto (%)";
            // txtDiscount
            this.txtDiscount.Location = new Point(110, 214);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new Size(200, 20);
            this.labelPromiseDay.Location = new Point(10, 243);
            this.labelPromiseDay.Text = "Vade Günü";
            // spinPromiseDay
            this.spinPromiseDay.Location = new Point(110, 240);
            this.spinPromiseDay.Name = "spinPromiseDay";
            this.spinPromiseDay.Size = new Size(200, 20);
            this.labelRememberDay.Location = new Point(10, 269);
            this.labelRememberDay.Text = "Hatırlatma Günü";
            // spinRememberDay
            this.spinRememberDay.Location = new Point(110, 266);
            this.spinRememberDay.Name = "spinRememberDay";
            this.spinRememberDay.Size = new Size(200, 20);
            this.labelPlasiyer.Location = new Point(10, 295);
            this.labelPlasiyer.Text = "Plasiyer";
            // lookUpPlasiyer
            this.lookUpPlasiyer.Location = new Point(110, 292);
            this.lookUpPlasiyer.Name = "lookUpPlasiyer";
            this.lookUpPlasiyer.Size = new Size(200, 20);
            this.labelTel.Location = new Point(10, 35);
            this.labelTel.Text = "Telefon";
            // txtTel
            this.txtTel.Location = new Point(110, 32);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(200, 20);
            this.labelGsm.Location = new Point(10, 61);
            this.labelGsm.Text = "Gsm";
            // txtGsm
            this.txtGsm.Location = new Point(110, 58);
            this.txtGsm.Name = "txtGsm";
            this.txtGsm.Size = new Size(200, 20);
            this.labelEmail.Location = new Point(10, 87);
            this.labelEmail.Text = "E-Posta";
            // txtEmail
            this.txtEmail.Location = new Point(110, 84);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(200, 20);
            this.labelTaxOffice.Location = new Point(10, 113);
            this.labelTaxOffice.Text = "Vergi Dairesi";
            // txtTaxOffice
            this.txtTaxOffice.Location = new Point(110, 110);
            this.txtTaxOffice.Name = "txtTaxOffice";
            this.txtTaxOffice.Size = new Size(200, 20);
            this.labelTaxNumber.Location = new Point(10, 139);
            this.labelTaxNumber.Text = "Vergi No";
            // txtTaxNumber
            this.txtTaxNumber.Location = new Point(110, 136);
            this.txtTaxNumber.Name = "txtTaxNumber";
            this.txtTaxNumber.Size = new Size(200, 20);
            this.labelTcNo.Location = new Point(10, 165);
            this.labelTcNo.Text = "TC Kimlik No";
            // txtTcNo
            this.txtTcNo.Location = new Point(110, 162);
            this.txtTcNo.Name = "txtTcNo";
            this.txtTcNo.Size = new Size(200, 20);
            this.labelAddress.Location = new Point(10, 191);
            this.labelAddress.Text = "Adres";
            // memoAddress
            this.memoAddress.Location = new Point(110, 188);
            this.memoAddress.Name = "memoAddress";
            this.memoAddress.Size = new Size(200, 60);
            this.labelDetail.Location = new Point(10, 257);
            this.labelDetail.Text = "Açıklama";
            // memoDetail
            this.memoDetail.Location = new Point(110, 254);
            this.memoDetail.Name = "memoDetail";
            this.memoDetail.Size = new Size(200, 60);
            this.txtDiscount.FormatCharacter = "n";
            this.comboPriceType.EditValue = "Varsayılan";
            this.comboPriceType.Properties.Items.AddRange(new object[] { "Varsayılan", "Fiyat 1", "Fiyat 2", "Fiyat 3" });
            this.comboPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // checkIsBlocked
            this.checkIsBlocked.Location = new Point(108, 320);
            this.checkIsBlocked.Name = "checkIsBlocked";
            this.checkIsBlocked.Properties.Caption = "Kara Listede (Satış Yapılmaz)";
            this.checkIsBlocked.Size = new Size(200, 20);
            // btnSave
            this.btnSave.Location = new Point(550, 362);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 36);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmAddCustomer
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(656, 404);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupControlAddress);
            this.Controls.Add(this.groupControlCard);
            this.MaximizeBox = false;
            this.Name = "FrmAddCustomer";
            this.Text = "Cari Kartı Ekle";
            this.groupControlCard.ResumeLayout(false);
            this.groupControlAddress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupControl groupControlCard;
        private GroupControl groupControlAddress;
        private LabelControl labelCode;
        private TextEdit txtCode;
        private LabelControl labelName;
        private TextEdit txtName;
        private LabelControl labelSurName;
        private TextEdit txtSurName;
        private LabelControl labelGroup;
        private LookUpEdit lookUpGroup;
        private LabelControl labelCurrency;
        private LookUpEdit lookUpCurrency;
        private LabelControl labelPriceType;
        private ComboBoxEdit comboPriceType;
        private LabelControl labelLimit;
        private CurrencyTextEdit txtLimit;
        private LabelControl labelDiscount;
        private CurrencyTextEdit txtDiscount;
        private LabelControl labelPromiseDay;
        private SpinEdit spinPromiseDay;
        private LabelControl labelRememberDay;
        private SpinEdit spinRememberDay;
        private LabelControl labelPlasiyer;
        private LookUpEdit lookUpPlasiyer;
        private LabelControl labelTel;
        private TextEdit txtTel;
        private LabelControl labelGsm;
        private TextEdit txtGsm;
        private LabelControl labelEmail;
        private TextEdit txtEmail;
        private LabelControl labelTaxOffice;
        private TextEdit txtTaxOffice;
        private LabelControl labelTaxNumber;
        private TextEdit txtTaxNumber;
        private LabelControl labelTcNo;
        private TextEdit txtTcNo;
        private LabelControl labelAddress;
        private MemoEdit memoAddress;
        private LabelControl labelDetail;
        private MemoEdit memoDetail;
        private CheckEdit checkIsBlocked;
        private SimpleButton btnSave;
    }
}

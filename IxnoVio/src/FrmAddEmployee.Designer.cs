using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmAddEmployee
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
            this.groupControlCard = new GroupControl();
            this.groupControlPersonal = new GroupControl();
            this.groupControlContact = new GroupControl();
            this.label1 = new LabelControl();
            this.txtCode = new TextEdit();
            this.label2 = new LabelControl();
            this.txtCardNo = new TextEdit();
            this.label3 = new LabelControl();
            this.txtTc = new TextEdit();
            this.label4 = new LabelControl();
            this.txtRegistrationNumber = new TextEdit();
            this.label5 = new LabelControl();
            this.txtName = new TextEdit();
            this.label6 = new LabelControl();
            this.txtSurName = new TextEdit();
            this.label7 = new LabelControl();
            this.txtSSKNo = new TextEdit();
            this.label8 = new LabelControl();
            this.lookUpGroup = new LookUpEdit();
            this.label9 = new LabelControl();
            this.lookUpDepartment = new LookUpEdit();
            this.label10 = new LabelControl();
            this.txtMonthlySalary = new CurrencyTextEdit();
            this.label11 = new LabelControl();
            this.txtDailySalary = new CurrencyTextEdit();
            this.label12 = new LabelControl();
            this.dateJobStart = new DateEdit();
            this.label13 = new LabelControl();
            this.dateJobFinish = new DateEdit();
            this.checkIsActive = new CheckEdit();
            this.btnAddGroup = new SimpleButton();
            this.btnAddDepartment = new SimpleButton();
            this.label14 = new LabelControl();
            this.comboGender = new ComboBoxEdit();
            this.label15 = new LabelControl();
            this.comboMaritalStatus = new ComboBoxEdit();
            this.label16 = new LabelControl();
            this.txtPlaceOfBirth = new TextEdit();
            this.label17 = new LabelControl();
            this.datePlaceOfDate = new DateEdit();
            this.label18 = new LabelControl();
            this.lookUpBloodGroup = new LookUpEdit();
            this.label19 = new LabelControl();
            this.lookUpEducationStatus = new LookUpEdit();
            this.label20 = new LabelControl();
            this.txtMother = new TextEdit();
            this.label21 = new LabelControl();
            this.txtMotherPhone = new TextEdit();
            this.label22 = new LabelControl();
            this.txtFather = new TextEdit();
            this.label23 = new LabelControl();
            this.txtFarherPhone = new TextEdit();
            this.label24 = new LabelControl();
            this.spinBrotherCount = new SpinEdit();
            this.label25 = new LabelControl();
            this.txtDiseases = new TextEdit();
            this.label26 = new LabelControl();
            this.txtDriverLicense = new TextEdit();
            this.label27 = new LabelControl();
            this.txtDriverLicenseNumber = new TextEdit();
            this.label28 = new LabelControl();
            this.txtPhone = new TextEdit();
            this.label29 = new LabelControl();
            this.txtTwoPhone = new TextEdit();
            this.label30 = new LabelControl();
            this.txtEmail = new TextEdit();
            this.label31 = new LabelControl();
            this.lookUpCity = new LookUpEdit();
            this.label32 = new LabelControl();
            this.lookUpDistrict = new LookUpEdit();
            this.label33 = new LabelControl();
            this.memoAddress = new MemoEdit();
            this.label34 = new LabelControl();
            this.memoDetail = new MemoEdit();
            this.btnSave = new SimpleButton();
            this.groupControlCard.SuspendLayout();
            this.groupControlPersonal.SuspendLayout();
            this.groupControlContact.SuspendLayout();
            this.SuspendLayout();
            this.groupControlCard.Controls.AddRange(new Control[] { this.label1, this.txtCode, this.label2, this.txtCardNo, this.label3, this.txtTc, this.label4, this.txtRegistrationNumber, this.label5, this.txtName, this.label6, this.txtSurName, this.label7, this.txtSSKNo, this.label8, this.lookUpGroup, this.label9, this.lookUpDepartment, this.label10, this.txtMonthlySalary, this.label11, this.txtDailySalary, this.label12, this.dateJobStart, this.label13, this.dateJobFinish, this.checkIsActive, this.btnAddGroup, this.btnAddDepartment });
            this.groupControlPersonal.Controls.AddRange(new Control[] { this.label14, this.comboGender, this.label15, this.comboMaritalStatus, this.label16, this.txtPlaceOfBirth, this.label17, this.datePlaceOfDate, this.label18, this.lookUpBloodGroup, this.label19, this.lookUpEducationStatus, this.label20, this.txtMother, this.label21, this.txtMotherPhone, this.label22, this.txtFather, this.label23, this.txtFarherPhone, this.label24, this.spinBrotherCount, this.label25, this.txtDiseases, this.label26, this.txtDriverLicense, this.label27, this.txtDriverLicenseNumber });
            this.groupControlContact.Controls.AddRange(new Control[] { this.label28, this.txtPhone, this.label29, this.txtTwoPhone, this.label30, this.txtEmail, this.label31, this.lookUpCity, this.label32, this.lookUpDistrict, this.label33, this.memoAddress, this.label34, this.memoDetail });
            // groupControlCard
            this.groupControlCard.Location = new Point(5, 5);
            this.groupControlCard.Name = "groupControlCard";
            this.groupControlCard.Size = new Size(300, 395);
            this.groupControlCard.Text = "Personel Bilgileri";
            // groupControlPersonal
            this.groupControlPersonal.Location = new Point(310, 5);
            this.groupControlPersonal.Name = "groupControlPersonal";
            this.groupControlPersonal.Size = new Size(300, 395);
            this.groupControlPersonal.Text = "Kişisel Bilgiler";
            // groupControlContact
            this.groupControlContact.Location = new Point(615, 5);
            this.groupControlContact.Name = "groupControlContact";
            this.groupControlContact.Size = new Size(300, 395);
            this.groupControlContact.Text = "İletişim Bilgileri";
            this.label1.Location = new Point(10, 33);
            this.label1.Text = "Personel Kodu";
            // txtCode
            this.txtCode.Location = new Point(105, 30);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(185, 20);
            this.label2.Location = new Point(10, 59);
            this.label2.Text = "Kart No";
            // txtCardNo
            this.txtCardNo.Location = new Point(105, 56);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new Size(185, 20);
            this.label3.Location = new Point(10, 85);
            this.label3.Text = "TC Kimlik No";
            // txtTc
            this.txtTc.Location = new Point(105, 82);
            this.txtTc.Name = "txtTc";
            this.txtTc.Size = new Size(185, 20);
            this.label4.Location = new Point(10, 111);
            this.label4.Text = "Sicil No";
            // txtRegistrationNumber
            this.txtRegistrationNumber.Location = new Point(105, 108);
            this.txtRegistrationNumber.Name = "txtRegistrationNumber";
            this.txtRegistrationNumber.Size = new Size(185, 20);
            this.label5.Location = new Point(10, 137);
            this.label5.Text = "Adı";
            // txtName
            this.txtName.Location = new Point(105, 134);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(185, 20);
            this.label6.Location = new Point(10, 163);
            this.label6.Text = "Soyadı";
            // txtSurName
            this.txtSurName.Location = new Point(105, 160);
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new Size(185, 20);
            this.label7.Location = new Point(10, 189);
            this.label7.Text = "SSK No";
            // txtSSKNo
            this.txtSSKNo.Location = new Point(105, 186);
            this.txtSSKNo.Name = "txtSSKNo";
            this.txtSSKNo.Size = new Size(185, 20);
            this.label8.Location = new Point(10, 215);
            this.label8.Text = "Grubu";
            // lookUpGroup
            this.lookUpGroup.Location = new Point(105, 212);
            this.lookUpGroup.Name = "lookUpGroup";
            this.lookUpGroup.Size = new Size(155, 20);
            this.label9.Location = new Point(10, 241);
            this.label9.Text = "Departmanı";
            // lookUpDepartment
            this.lookUpDepartment.Location = new Point(105, 238);
            this.lookUpDepartment.Name = "lookUpDepartment";
            this.lookUpDepartment.Size = new Size(155, 20);
            this.label10.Location = new Point(10, 267);
            this.label10.Text = "Aylık Ücret";
            // txtMonthlySalary
            this.txtMonthlySalary.Location = new Point(105, 264);
            this.txtMonthlySalary.Name = "txtMonthlySalary";
            this.txtMonthlySalary.Size = new Size(185, 20);
            this.label11.Location = new Point(10, 293);
            this.label11.Text = "Günlük Ücret";
            // txtDailySalary
            this.txtDailySalary.Location = new Point(105, 290);
            this.txtDailySalary.Name = "txtDailySalary";
            this.txtDailySalary.Size = new Size(185, 20);
            this.label12.Location = new Point(10, 319);
            this.label12.Text = "İşe Giriş";
            // dateJobStart
            this.dateJobStart.Location = new Point(105, 316);
            this.dateJobStart.Name = "dateJobStart";
            this.dateJobStart.Size = new Size(185, 20);
            this.label13.Location = new Point(10, 345);
            this.label13.Text = "İşten Çıkış";
            // dateJobFinish
            this.dateJobFinish.Location = new Point(105, 342);
            this.dateJobFinish.Name = "dateJobFinish";
            this.dateJobFinish.Size = new Size(185, 20);
            // checkIsActive
            this.checkIsActive.Location = new Point(103, 368);
            this.checkIsActive.Name = "checkIsActive";
            this.checkIsActive.Size = new Size(185, 20);
            this.checkIsActive.Properties.Caption = "Aktif";
            // btnAddGroup
            this.btnAddGroup.Location = new Point(264, 212);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new Size(26, 20);
            this.btnAddGroup.Text = "+";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // btnAddDepartment
            this.btnAddDepartment.Location = new Point(264, 238);
            this.btnAddDepartment.Name = "btnAddDepartment";
            this.btnAddDepartment.Size = new Size(26, 20);
            this.btnAddDepartment.Text = "+";
            this.btnAddDepartment.Click += new System.EventHandler(this.btnAddDepartment_Click);
            this.label14.Location = new Point(10, 33);
            this.label14.Text = "Cinsiyet";
            // comboGender
            this.comboGender.Location = new Point(105, 30);
            this.comboGender.Name = "comboGender";
            this.comboGender.Size = new Size(185, 20);
            this.comboGender.Properties.Items.AddRange(new object[] { "", "Erkek", "Kadın" });
            this.comboGender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.label15.Location = new Point(10, 59);
            this.label15.Text = "Medeni Hali";
            // comboMaritalStatus
            this.comboMaritalStatus.Location = new Point(105, 56);
            this.comboMaritalStatus.Name = "comboMaritalStatus";
            this.comboMaritalStatus.Size = new Size(185, 20);
            this.comboMaritalStatus.Properties.Items.AddRange(new object[] { "", "Bekar", "Evli" });
            this.comboMaritalStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.label16.Location = new Point(10, 85);
            this.label16.Text = "Doğum Yeri";
            // txtPlaceOfBirth
            this.txtPlaceOfBirth.Location = new Point(105, 82);
            this.txtPlaceOfBirth.Name = "txtPlaceOfBirth";
            this.txtPlaceOfBirth.Size = new Size(185, 20);
            this.label17.Location = new Point(10, 111);
            this.label17.Text = "Doğum Tarihi";
            // datePlaceOfDate
            this.datePlaceOfDate.Location = new Point(105, 108);
            this.datePlaceOfDate.Name = "datePlaceOfDate";
            this.datePlaceOfDate.Size = new Size(185, 20);
            this.label18.Location = new Point(10, 137);
            this.label18.Text = "Kan Grubu";
            // lookUpBloodGroup
            this.lookUpBloodGroup.Location = new Point(105, 134);
            this.lookUpBloodGroup.Name = "lookUpBloodGroup";
            this.lookUpBloodGroup.Size = new Size(185, 20);
            this.label19.Location = new Point(10, 163);
            this.label19.Text = "Eğitim Durumu";
            // lookUpEducationStatus
            this.lookUpEducationStatus.Location = new Point(105, 160);
            this.lookUpEducationStatus.Name = "lookUpEducationStatus";
            this.lookUpEducationStatus.Size = new Size(185, 20);
            this.label20.Location = new Point(10, 189);
            this.label20.Text = "Anne Adı";
            // txtMother
            this.txtMother.Location = new Point(105, 186);
            this.txtMother.Name = "txtMother";
            this.txtMother.Size = new Size(185, 20);
            this.label21.Location = new Point(10, 215);
            this.label21.Text = "Anne Telefon";
            // txtMotherPhone
            this.txtMotherPhone.Location = new Point(105, 212);
            this.txtMotherPhone.Name = "txtMotherPhone";
            this.txtMotherPhone.Size = new Size(185, 20);
            this.label22.Location = new Point(10, 241);
            this.label22.Text = "Baba Adı";
            // txtFather
            this.txtFather.Location = new Point(105, 238);
            this.txtFather.Name = "txtFather";
            this.txtFather.Size = new Size(185, 20);
            this.label23.Location = new Point(10, 267);
            this.label23.Text = "Baba Telefon";
            // txtFarherPhone
            this.txtFarherPhone.Location = new Point(105, 264);
            this.txtFarherPhone.Name = "txtFarherPhone";
            this.txtFarherPhone.Size = new Size(185, 20);
            this.label24.Location = new Point(10, 293);
            this.label24.Text = "Kardeş Sayısı";
            // spinBrotherCount
            this.spinBrotherCount.Location = new Point(105, 290);
            this.spinBrotherCount.Name = "spinBrotherCount";
            this.spinBrotherCount.Size = new Size(185, 20);
            this.label25.Location = new Point(10, 319);
            this.label25.Text = "Hastalıklar";
            // txtDiseases
            this.txtDiseases.Location = new Point(105, 316);
            this.txtDiseases.Name = "txtDiseases";
            this.txtDiseases.Size = new Size(185, 20);
            this.label26.Location = new Point(10, 345);
            this.label26.Text = "Ehliyet Sınıfı";
            // txtDriverLicense
            this.txtDriverLicense.Location = new Point(105, 342);
            this.txtDriverLicense.Name = "txtDriverLicense";
            this.txtDriverLicense.Size = new Size(185, 20);
            this.label27.Location = new Point(10, 371);
            this.label27.Text = "Ehliyet No";
            // txtDriverLicenseNumber
            this.txtDriverLicenseNumber.Location = new Point(105, 368);
            this.txtDriverLicenseNumber.Name = "txtDriverLicenseNumber";
            this.txtDriverLicenseNumber.Size = new Size(185, 20);
            this.label28.Location = new Point(10, 33);
            this.label28.Text = "Telefon";
            // txtPhone
            this.txtPhone.Location = new Point(105, 30);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(185, 20);
            this.label29.Location = new Point(10, 59);
            this.label29.Text = "Telefon 2";
            // txtTwoPhone
            this.txtTwoPhone.Location = new Point(105, 56);
            this.txtTwoPhone.Name = "txtTwoPhone";
            this.txtTwoPhone.Size = new Size(185, 20);
            this.label30.Location = new Point(10, 85);
            this.label30.Text = "E-Posta";
            // txtEmail
            this.txtEmail.Location = new Point(105, 82);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(185, 20);
            this.label31.Location = new Point(10, 111);
            this.label31.Text = "İl";
            // lookUpCity
            this.lookUpCity.Location = new Point(105, 108);
            this.lookUpCity.Name = "lookUpCity";
            this.lookUpCity.Size = new Size(185, 20);
            this.lookUpCity.EditValueChanged += new System.EventHandler(this.lookUpCity_EditValueChanged);
            this.label32.Location = new Point(10, 137);
            this.label32.Text = "İlçe";
            // lookUpDistrict
            this.lookUpDistrict.Location = new Point(105, 134);
            this.lookUpDistrict.Name = "lookUpDistrict";
            this.lookUpDistrict.Size = new Size(185, 20);
            this.label33.Location = new Point(10, 163);
            this.label33.Text = "Adres";
            // memoAddress
            this.memoAddress.Location = new Point(105, 160);
            this.memoAddress.Name = "memoAddress";
            this.memoAddress.Size = new Size(185, 80);
            this.label34.Location = new Point(10, 249);
            this.label34.Text = "Açıklama";
            // memoDetail
            this.memoDetail.Location = new Point(105, 246);
            this.memoDetail.Name = "memoDetail";
            this.memoDetail.Size = new Size(185, 80);
            // btnSave
            this.btnSave.Location = new Point(775, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(140, 36);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // FrmAddEmployee
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(915, 445);
            this.Controls.AddRange(new Control[] { this.groupControlCard, this.groupControlPersonal, this.groupControlContact, this.btnSave });
            this.MaximizeBox = false;
            this.Name = "FrmAddEmployee";
            this.Text = "Personel Kartı";
            this.groupControlCard.ResumeLayout(false);
            this.groupControlPersonal.ResumeLayout(false);
            this.groupControlContact.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupControlCard;
        private GroupControl groupControlPersonal;
        private GroupControl groupControlContact;
        private LabelControl label1;
        private TextEdit txtCode;
        private LabelControl label2;
        private TextEdit txtCardNo;
        private LabelControl label3;
        private TextEdit txtTc;
        private LabelControl label4;
        private TextEdit txtRegistrationNumber;
        private LabelControl label5;
        private TextEdit txtName;
        private LabelControl label6;
        private TextEdit txtSurName;
        private LabelControl label7;
        private TextEdit txtSSKNo;
        private LabelControl label8;
        private LookUpEdit lookUpGroup;
        private LabelControl label9;
        private LookUpEdit lookUpDepartment;
        private LabelControl label10;
        private CurrencyTextEdit txtMonthlySalary;
        private LabelControl label11;
        private CurrencyTextEdit txtDailySalary;
        private LabelControl label12;
        private DateEdit dateJobStart;
        private LabelControl label13;
        private DateEdit dateJobFinish;
        private CheckEdit checkIsActive;
        private SimpleButton btnAddGroup;
        private SimpleButton btnAddDepartment;
        private LabelControl label14;
        private ComboBoxEdit comboGender;
        private LabelControl label15;
        private ComboBoxEdit comboMaritalStatus;
        private LabelControl label16;
        private TextEdit txtPlaceOfBirth;
        private LabelControl label17;
        private DateEdit datePlaceOfDate;
        private LabelControl label18;
        private LookUpEdit lookUpBloodGroup;
        private LabelControl label19;
        private LookUpEdit lookUpEducationStatus;
        private LabelControl label20;
        private TextEdit txtMother;
        private LabelControl label21;
        private TextEdit txtMotherPhone;
        private LabelControl label22;
        private TextEdit txtFather;
        private LabelControl label23;
        private TextEdit txtFarherPhone;
        private LabelControl label24;
        private SpinEdit spinBrotherCount;
        private LabelControl label25;
        private TextEdit txtDiseases;
        private LabelControl label26;
        private TextEdit txtDriverLicense;
        private LabelControl label27;
        private TextEdit txtDriverLicenseNumber;
        private LabelControl label28;
        private TextEdit txtPhone;
        private LabelControl label29;
        private TextEdit txtTwoPhone;
        private LabelControl label30;
        private TextEdit txtEmail;
        private LabelControl label31;
        private LookUpEdit lookUpCity;
        private LabelControl label32;
        private LookUpEdit lookUpDistrict;
        private LabelControl label33;
        private MemoEdit memoAddress;
        private LabelControl label34;
        private MemoEdit memoDetail;
        private SimpleButton btnSave;
    }
}

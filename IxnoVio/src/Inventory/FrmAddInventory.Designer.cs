namespace IxnoVio.Inventory
{
    partial class FrmAddInventory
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
            groupControlInventory = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtCode = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtProductName = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lookUpCategory = new DevExpress.XtraEditors.LookUpEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lookUpMark = new DevExpress.XtraEditors.LookUpEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            lookUpCurrency = new DevExpress.XtraEditors.LookUpEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtShelfNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            memoDetail = new DevExpress.XtraEditors.MemoEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            checkIsFastSales = new DevExpress.XtraEditors.CheckEdit();
            checkIsShowOnAddition = new DevExpress.XtraEditors.CheckEdit();
            checkIsReturnDeposit = new DevExpress.XtraEditors.CheckEdit();
            groupControlPrice = new DevExpress.XtraEditors.GroupControl();
            labelPurchasePrice = new DevExpress.XtraEditors.LabelControl();
            txtPurchasePrice = new IxnoVio.CurrencyTextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtPrice1 = new IxnoVio.CurrencyTextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            txtPrice2 = new IxnoVio.CurrencyTextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            txtPrice3 = new IxnoVio.CurrencyTextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            txtIsk1 = new IxnoVio.CurrencyTextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            txtIsk2 = new IxnoVio.CurrencyTextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            txtIsk3 = new IxnoVio.CurrencyTextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            comboKDV = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            comboKDVKind = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            txtAmount = new IxnoVio.CurrencyTextEdit();
            groupControlUnits = new DevExpress.XtraEditors.GroupControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            lookUpUnit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            txtBarcode = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            txtCoofficient = new IxnoVio.CurrencyTextEdit();
            btnAddUnit = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteUnit = new DevExpress.XtraEditors.SimpleButton();
            gridControlUnits = new DevExpress.XtraGrid.GridControl();
            gridViewUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colCoofficient = new DevExpress.XtraGrid.Columns.GridColumn();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            groupControlInventory.SuspendLayout();
            groupControlPrice.SuspendLayout();
            groupControlUnits.SuspendLayout();
            SuspendLayout();
            // groupControlInventory
            groupControlInventory.Controls.Add(labelControl1);
            groupControlInventory.Controls.Add(txtCode);
            groupControlInventory.Controls.Add(labelControl2);
            groupControlInventory.Controls.Add(txtProductName);
            groupControlInventory.Controls.Add(labelControl3);
            groupControlInventory.Controls.Add(lookUpCategory);
            groupControlInventory.Controls.Add(labelControl4);
            groupControlInventory.Controls.Add(lookUpMark);
            groupControlInventory.Controls.Add(labelControl5);
            groupControlInventory.Controls.Add(lookUpCurrency);
            groupControlInventory.Controls.Add(labelControl6);
            groupControlInventory.Controls.Add(txtShelfNumber);
            groupControlInventory.Controls.Add(labelControl7);
            groupControlInventory.Controls.Add(memoDetail);
            groupControlInventory.Controls.Add(checkIsActive);
            groupControlInventory.Controls.Add(checkIsFastSales);
            groupControlInventory.Controls.Add(checkIsShowOnAddition);
            groupControlInventory.Controls.Add(checkIsReturnDeposit);
            groupControlInventory.Location = new System.Drawing.Point(12, 12);
            groupControlInventory.Name = "groupControlInventory";
            groupControlInventory.Size = new System.Drawing.Size(370, 300);
            groupControlInventory.TabIndex = 0;
            groupControlInventory.Text = "Stok Bilgileri";
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(10, 35);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Stok Kodu";
            // txtCode
            txtCode.Location = new System.Drawing.Point(120, 32);
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(235, 20);
            txtCode.TabIndex = 0;
            // labelControl2
            labelControl2.Location = new System.Drawing.Point(10, 61);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Ürün Adı";
            // txtProductName
            txtProductName.Location = new System.Drawing.Point(120, 58);
            txtProductName.Name = "txtProductName";
            txtProductName.Size = new System.Drawing.Size(235, 20);
            txtProductName.TabIndex = 1;
            // labelControl3
            labelControl3.Location = new System.Drawing.Point(10, 87);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "Kategori";
            // lookUpCategory
            lookUpCategory.Location = new System.Drawing.Point(120, 84);
            lookUpCategory.Name = "lookUpCategory";
            lookUpCategory.Size = new System.Drawing.Size(235, 20);
            lookUpCategory.TabIndex = 2;
            // labelControl4
            labelControl4.Location = new System.Drawing.Point(10, 113);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "Marka";
            // lookUpMark
            lookUpMark.Location = new System.Drawing.Point(120, 110);
            lookUpMark.Name = "lookUpMark";
            lookUpMark.Size = new System.Drawing.Size(235, 20);
            lookUpMark.TabIndex = 3;
            // labelControl5
            labelControl5.Location = new System.Drawing.Point(10, 139);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "Döviz Türü";
            // lookUpCurrency
            lookUpCurrency.Location = new System.Drawing.Point(120, 136);
            lookUpCurrency.Name = "lookUpCurrency";
            lookUpCurrency.Size = new System.Drawing.Size(235, 20);
            lookUpCurrency.TabIndex = 4;
            // labelControl6
            labelControl6.Location = new System.Drawing.Point(10, 165);
            labelControl6.Name = "labelControl6";
            labelControl6.Text = "Raf Numarası";
            // txtShelfNumber
            txtShelfNumber.Location = new System.Drawing.Point(120, 162);
            txtShelfNumber.Name = "txtShelfNumber";
            txtShelfNumber.Size = new System.Drawing.Size(235, 20);
            txtShelfNumber.TabIndex = 5;
            // labelControl7
            labelControl7.Location = new System.Drawing.Point(10, 191);
            labelControl7.Name = "labelControl7";
            labelControl7.Text = "Açıklama";
            // memoDetail
            memoDetail.Location = new System.Drawing.Point(120, 188);
            memoDetail.Name = "memoDetail";
            memoDetail.Size = new System.Drawing.Size(235, 48);
            memoDetail.TabIndex = 6;
            // checkIsActive
            checkIsActive.EditValue = true;
            checkIsActive.Location = new System.Drawing.Point(118, 244);
            checkIsActive.Name = "checkIsActive";
            checkIsActive.Properties.Caption = "Aktif";
            checkIsActive.Size = new System.Drawing.Size(115, 20);
            checkIsActive.TabIndex = 7;
            // checkIsFastSales
            checkIsFastSales.Location = new System.Drawing.Point(235, 244);
            checkIsFastSales.Name = "checkIsFastSales";
            checkIsFastSales.Properties.Caption = "Hızlı Satışta Göster";
            checkIsFastSales.Size = new System.Drawing.Size(130, 20);
            checkIsFastSales.TabIndex = 8;
            // checkIsShowOnAddition
            checkIsShowOnAddition.Location = new System.Drawing.Point(118, 270);
            checkIsShowOnAddition.Name = "checkIsShowOnAddition";
            checkIsShowOnAddition.Properties.Caption = "Adisyonda Göster";
            checkIsShowOnAddition.Size = new System.Drawing.Size(115, 20);
            checkIsShowOnAddition.TabIndex = 9;
            // checkIsReturnDeposit
            checkIsReturnDeposit.Location = new System.Drawing.Point(235, 270);
            checkIsReturnDeposit.Name = "checkIsReturnDeposit";
            checkIsReturnDeposit.Properties.Caption = "Depozito İadeli";
            checkIsReturnDeposit.Size = new System.Drawing.Size(130, 20);
            checkIsReturnDeposit.TabIndex = 10;
            // groupControlPrice
            groupControlPrice.Controls.Add(labelPurchasePrice);
            groupControlPrice.Controls.Add(txtPurchasePrice);
            groupControlPrice.Controls.Add(labelControl9);
            groupControlPrice.Controls.Add(txtPrice1);
            groupControlPrice.Controls.Add(labelControl10);
            groupControlPrice.Controls.Add(txtPrice2);
            groupControlPrice.Controls.Add(labelControl11);
            groupControlPrice.Controls.Add(txtPrice3);
            groupControlPrice.Controls.Add(labelControl12);
            groupControlPrice.Controls.Add(txtIsk1);
            groupControlPrice.Controls.Add(labelControl13);
            groupControlPrice.Controls.Add(txtIsk2);
            groupControlPrice.Controls.Add(labelControl14);
            groupControlPrice.Controls.Add(txtIsk3);
            groupControlPrice.Controls.Add(labelControl15);
            groupControlPrice.Controls.Add(comboKDV);
            groupControlPrice.Controls.Add(labelControl16);
            groupControlPrice.Controls.Add(comboKDVKind);
            groupControlPrice.Controls.Add(labelControl17);
            groupControlPrice.Controls.Add(txtAmount);
            groupControlPrice.Location = new System.Drawing.Point(392, 12);
            groupControlPrice.Name = "groupControlPrice";
            groupControlPrice.Size = new System.Drawing.Size(376, 300);
            groupControlPrice.TabIndex = 1;
            groupControlPrice.Text = "Fiyat Bilgileri";
            // labelPurchasePrice
            labelPurchasePrice.Location = new System.Drawing.Point(10, 35);
            labelPurchasePrice.Name = "labelPurchasePrice";
            labelPurchasePrice.Text = "Alış Fiyatı";
            // txtPurchasePrice
            txtPurchasePrice.Location = new System.Drawing.Point(130, 32);
            txtPurchasePrice.Name = "txtPurchasePrice";
            txtPurchasePrice.Size = new System.Drawing.Size(230, 20);
            txtPurchasePrice.TabIndex = 0;
            // labelControl9
            labelControl9.Location = new System.Drawing.Point(10, 61);
            labelControl9.Name = "labelControl9";
            labelControl9.Text = "Satış Fiyatı 1";
            // txtPrice1
            txtPrice1.Location = new System.Drawing.Point(130, 58);
            txtPrice1.Name = "txtPrice1";
            txtPrice1.Size = new System.Drawing.Size(230, 20);
            txtPrice1.TabIndex = 1;
            // labelControl10
            labelControl10.Location = new System.Drawing.Point(10, 87);
            labelControl10.Name = "labelControl10";
            labelControl10.Text = "Satış Fiyatı 2";
            // txtPrice2
            txtPrice2.Location = new System.Drawing.Point(130, 84);
            txtPrice2.Name = "txtPrice2";
            txtPrice2.Size = new System.Drawing.Size(230, 20);
            txtPrice2.TabIndex = 2;
            // labelControl11
            labelControl11.Location = new System.Drawing.Point(10, 113);
            labelControl11.Name = "labelControl11";
            labelControl11.Text = "Satış Fiyatı 3";
            // txtPrice3
            txtPrice3.Location = new System.Drawing.Point(130, 110);
            txtPrice3.Name = "txtPrice3";
            txtPrice3.Size = new System.Drawing.Size(230, 20);
            txtPrice3.TabIndex = 3;
            // labelControl12
            labelControl12.Location = new System.Drawing.Point(10, 139);
            labelControl12.Name = "labelControl12";
            labelControl12.Text = "İskonto 1 (%)";
            // txtIsk1
            txtIsk1.FormatCharacter = "n";
            txtIsk1.Location = new System.Drawing.Point(130, 136);
            txtIsk1.Name = "txtIsk1";
            txtIsk1.Size = new System.Drawing.Size(230, 20);
            txtIsk1.TabIndex = 4;
            // labelControl13
            labelControl13.Location = new System.Drawing.Point(10, 165);
            labelControl13.Name = "labelControl13";
            labelControl13.Text = "İskonto 2 (%)";
            // txtIsk2
            txtIsk2.FormatCharacter = "n";
            txtIsk2.Location = new System.Drawing.Point(130, 162);
            txtIsk2.Name = "txtIsk2";
            txtIsk2.Size = new System.Drawing.Size(230, 20);
            txtIsk2.TabIndex = 5;
            // labelControl14
            labelControl14.Location = new System.Drawing.Point(10, 191);
            labelControl14.Name = "labelControl14";
            labelControl14.Text = "İskonto 3 (%)";
            // txtIsk3
            txtIsk3.FormatCharacter = "n";
            txtIsk3.Location = new System.Drawing.Point(130, 188);
            txtIsk3.Name = "txtIsk3";
            txtIsk3.Size = new System.Drawing.Size(230, 20);
            txtIsk3.TabIndex = 6;
            // labelControl15
            labelControl15.Location = new System.Drawing.Point(10, 217);
            labelControl15.Name = "labelControl15";
            labelControl15.Text = "KDV (%)";
            // comboKDV
            comboKDV.EditValue = "20";
            comboKDV.Location = new System.Drawing.Point(130, 214);
            comboKDV.Name = "comboKDV";
            comboKDV.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "8",
            "10",
            "18",
            "20"});
            comboKDV.Size = new System.Drawing.Size(230, 20);
            comboKDV.TabIndex = 7;
            // labelControl16
            labelControl16.Location = new System.Drawing.Point(10, 243);
            labelControl16.Name = "labelControl16";
            labelControl16.Text = "KDV Türü";
            // comboKDVKind
            comboKDVKind.EditValue = "Dahil";
            comboKDVKind.Location = new System.Drawing.Point(130, 240);
            comboKDVKind.Name = "comboKDVKind";
            comboKDVKind.Properties.Items.AddRange(new object[] {
            "Dahil",
            "Hariç"});
            comboKDVKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboKDVKind.Size = new System.Drawing.Size(230, 20);
            comboKDVKind.TabIndex = 8;
            // labelControl17
            labelControl17.Location = new System.Drawing.Point(10, 269);
            labelControl17.Name = "labelControl17";
            labelControl17.Text = "Başlangıç Miktarı";
            // txtAmount
            txtAmount.FormatCharacter = "n";
            txtAmount.Location = new System.Drawing.Point(130, 266);
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(230, 20);
            txtAmount.TabIndex = 9;
            // groupControlUnits
            groupControlUnits.Controls.Add(labelControl18);
            groupControlUnits.Controls.Add(lookUpUnit);
            groupControlUnits.Controls.Add(labelControl19);
            groupControlUnits.Controls.Add(txtBarcode);
            groupControlUnits.Controls.Add(labelControl20);
            groupControlUnits.Controls.Add(txtCoofficient);
            groupControlUnits.Controls.Add(btnAddUnit);
            groupControlUnits.Controls.Add(btnDeleteUnit);
            groupControlUnits.Controls.Add(gridControlUnits);
            groupControlUnits.Location = new System.Drawing.Point(12, 320);
            groupControlUnits.Name = "groupControlUnits";
            groupControlUnits.Size = new System.Drawing.Size(756, 210);
            groupControlUnits.TabIndex = 2;
            groupControlUnits.Text = "Birimler ve Barkodlar";
            // labelControl18
            labelControl18.Location = new System.Drawing.Point(10, 28);
            labelControl18.Name = "labelControl18";
            labelControl18.Text = "Birim";
            // lookUpUnit
            lookUpUnit.Location = new System.Drawing.Point(10, 46);
            lookUpUnit.Name = "lookUpUnit";
            lookUpUnit.Size = new System.Drawing.Size(150, 20);
            lookUpUnit.TabIndex = 0;
            // labelControl19
            labelControl19.Location = new System.Drawing.Point(170, 28);
            labelControl19.Name = "labelControl19";
            labelControl19.Text = "Barkod";
            // txtBarcode
            txtBarcode.Location = new System.Drawing.Point(170, 46);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new System.Drawing.Size(200, 20);
            txtBarcode.TabIndex = 1;
            // labelControl20
            labelControl20.Location = new System.Drawing.Point(380, 28);
            labelControl20.Name = "labelControl20";
            labelControl20.Text = "Kat Sayı";
            // txtCoofficient
            txtCoofficient.FormatCharacter = "n";
            txtCoofficient.Location = new System.Drawing.Point(380, 46);
            txtCoofficient.Name = "txtCoofficient";
            txtCoofficient.Size = new System.Drawing.Size(90, 20);
            txtCoofficient.TabIndex = 2;
            // btnAddUnit
            btnAddUnit.Location = new System.Drawing.Point(480, 40);
            btnAddUnit.Name = "btnAddUnit";
            btnAddUnit.Size = new System.Drawing.Size(125, 28);
            btnAddUnit.TabIndex = 3;
            btnAddUnit.Text = "Birim Ekle";
            btnAddUnit.Click += new System.EventHandler(btnAddUnit_Click);
            // btnDeleteUnit
            btnDeleteUnit.Location = new System.Drawing.Point(615, 40);
            btnDeleteUnit.Name = "btnDeleteUnit";
            btnDeleteUnit.Size = new System.Drawing.Size(130, 28);
            btnDeleteUnit.TabIndex = 4;
            btnDeleteUnit.Text = "Seçili Birimi Sil";
            btnDeleteUnit.Click += new System.EventHandler(btnDeleteUnit_Click);
            // gridControlUnits
            gridControlUnits.Location = new System.Drawing.Point(10, 76);
            gridControlUnits.MainView = gridViewUnits;
            gridControlUnits.Name = "gridControlUnits";
            gridControlUnits.Size = new System.Drawing.Size(735, 124);
            gridControlUnits.TabIndex = 5;
            gridControlUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewUnits});
            // gridViewUnits
            gridViewUnits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colUnitName,
            colBarcode,
            colCoofficient});
            gridViewUnits.GridControl = gridControlUnits;
            gridViewUnits.Name = "gridViewUnits";
            gridViewUnits.OptionsView.ShowGroupPanel = false;
            // colUnitName
            colUnitName.Caption = "Birim";
            colUnitName.FieldName = "UnitName";
            colUnitName.Name = "colUnitName";
            colUnitName.OptionsColumn.AllowEdit = false;
            colUnitName.Visible = true;
            colUnitName.VisibleIndex = 0;
            colUnitName.Width = 200;
            // colBarcode
            colBarcode.Caption = "Barkod";
            colBarcode.FieldName = "Barcode";
            colBarcode.Name = "colBarcode";
            colBarcode.Visible = true;
            colBarcode.VisibleIndex = 1;
            colBarcode.Width = 300;
            // colCoofficient
            colCoofficient.Caption = "Kat Sayı";
            colCoofficient.FieldName = "Coofficient";
            colCoofficient.Name = "colCoofficient";
            colCoofficient.Visible = true;
            colCoofficient.VisibleIndex = 2;
            colCoofficient.Width = 120;
            // btnSave
            btnSave.Location = new System.Drawing.Point(668, 540);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 36);
            btnSave.TabIndex = 3;
            btnSave.Text = "Kaydet";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // FrmAddInventory
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 586);
            Controls.Add(groupControlInventory);
            Controls.Add(groupControlPrice);
            Controls.Add(groupControlUnits);
            Controls.Add(btnSave);
            MaximizeBox = false;
            Name = "FrmAddInventory";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Stok Kartı Ekle";
            groupControlInventory.ResumeLayout(false);
            groupControlInventory.PerformLayout();
            groupControlPrice.ResumeLayout(false);
            groupControlPrice.PerformLayout();
            groupControlUnits.ResumeLayout(false);
            groupControlUnits.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlInventory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookUpCategory;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpMark;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lookUpCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtShelfNumber;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoDetail;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.CheckEdit checkIsFastSales;
        private DevExpress.XtraEditors.CheckEdit checkIsShowOnAddition;
        private DevExpress.XtraEditors.CheckEdit checkIsReturnDeposit;
        private DevExpress.XtraEditors.GroupControl groupControlPrice;
        private DevExpress.XtraEditors.LabelControl labelPurchasePrice;
        private CurrencyTextEdit txtPurchasePrice;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurrencyTextEdit txtPrice1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurrencyTextEdit txtPrice2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private CurrencyTextEdit txtPrice3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private CurrencyTextEdit txtIsk1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CurrencyTextEdit txtIsk2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private CurrencyTextEdit txtIsk3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit comboKDV;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comboKDVKind;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private CurrencyTextEdit txtAmount;
        private DevExpress.XtraEditors.GroupControl groupControlUnits;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LookUpEdit lookUpUnit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private CurrencyTextEdit txtCoofficient;
        private DevExpress.XtraEditors.SimpleButton btnAddUnit;
        private DevExpress.XtraEditors.SimpleButton btnDeleteUnit;
        private DevExpress.XtraGrid.GridControl gridControlUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colCoofficient;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}

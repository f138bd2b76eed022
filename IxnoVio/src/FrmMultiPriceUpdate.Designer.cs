namespace IxnoVio
{
    partial class FrmMultiPriceUpdate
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
            this.groupControlFilter = new DevExpress.XtraEditors.GroupControl();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelMark = new DevExpress.XtraEditors.LabelControl();
            this.lookUpMark = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControlUpdate = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupPrice = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupPriceType = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupUpdateType = new DevExpress.XtraEditors.RadioGroup();
            this.labelAmount = new DevExpress.XtraEditors.LabelControl();
            this.spinAmount = new DevExpress.XtraEditors.SpinEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlFilter.SuspendLayout();
            this.groupControlUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlFilter
            // 
            this.groupControlFilter.Controls.Add(this.labelCategory);
            this.groupControlFilter.Controls.Add(this.lookUpCategory);
            this.groupControlFilter.Controls.Add(this.labelMark);
            this.groupControlFilter.Controls.Add(this.lookUpMark);
            this.groupControlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlFilter.Name = "groupControlFilter";
            this.groupControlFilter.Size = new System.Drawing.Size(420, 95);
            this.groupControlFilter.Text = "Ürün Seçimi";
            // 
            // labelCategory
            // 
            this.labelCategory.Location = new System.Drawing.Point(8, 33);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Text = "Kategori";
            // 
            // lookUpCategory
            // 
            this.lookUpCategory.Location = new System.Drawing.Point(80, 30);
            this.lookUpCategory.Name = "lookUpCategory";
            this.lookUpCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpCategory.Properties.NullText = "Tüm Kategoriler";
            this.lookUpCategory.Size = new System.Drawing.Size(330, 20);
            // 
            // labelMark
            // 
            this.labelMark.Location = new System.Drawing.Point(8, 63);
            this.labelMark.Name = "labelMark";
            this.labelMark.Text = "Marka";
            // 
            // lookUpMark
            // 
            this.lookUpMark.Location = new System.Drawing.Point(80, 60);
            this.lookUpMark.Name = "lookUpMark";
            this.lookUpMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpMark.Properties.NullText = "Tüm Markalar";
            this.lookUpMark.Size = new System.Drawing.Size(330, 20);
            // 
            // groupControlUpdate
            // 
            this.groupControlUpdate.Controls.Add(this.radioGroupPrice);
            this.groupControlUpdate.Controls.Add(this.radioGroupPriceType);
            this.groupControlUpdate.Controls.Add(this.radioGroupUpdateType);
            this.groupControlUpdate.Controls.Add(this.labelAmount);
            this.groupControlUpdate.Controls.Add(this.spinAmount);
            this.groupControlUpdate.Controls.Add(this.btnUpdate);
            this.groupControlUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlUpdate.Name = "groupControlUpdate";
            this.groupControlUpdate.Text = "Güncelleme";
            // 
            // radioGroupPrice
            // 
            this.radioGroupPrice.Location = new System.Drawing.Point(8, 28);
            this.radioGroupPrice.Name = "radioGroupPrice";
            this.radioGroupPrice.EditValue = true;
            this.radioGroupPrice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Satış Fiyatları"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Alış Fiyatı")});
            this.radioGroupPrice.Size = new System.Drawing.Size(400, 28);
            // 
            // radioGroupPriceType
            // 
            this.radioGroupPriceType.Location = new System.Drawing.Point(8, 60);
            this.radioGroupPriceType.Name = "radioGroupPriceType";
            this.radioGroupPriceType.EditValue = true;
            this.radioGroupPriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yüzde (%)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Tutar")});
            this.radioGroupPriceType.Size = new System.Drawing.Size(400, 28);
            // 
            // radioGroupUpdateType
            // 
            this.radioGroupUpdateType.Location = new System.Drawing.Point(8, 92);
            this.radioGroupUpdateType.Name = "radioGroupUpdateType";
            this.radioGroupUpdateType.EditValue = true;
            this.radioGroupUpdateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Arttır"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Azalt")});
            this.radioGroupUpdateType.Size = new System.Drawing.Size(400, 28);
            // 
            // labelAmount
            // 
            this.labelAmount.Location = new System.Drawing.Point(8, 133);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Text = "Oran/Tutar";
            // 
            // spinAmount
            // 
            this.spinAmount.Location = new System.Drawing.Point(80, 130);
            this.spinAmount.Name = "spinAmount";
            this.spinAmount.Size = new System.Drawing.Size(100, 20);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(8, 165);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(400, 45);
            this.btnUpdate.Text = "FİYATLARI GÜNCELLE";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // FrmMultiPriceUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.Controls.Add(this.groupControlUpdate);
            this.Controls.Add(this.groupControlFilter);
            this.Name = "FrmMultiPriceUpdate";
            this.Text = "Toplu Fiyat Güncelleme";
            this.groupControlFilter.ResumeLayout(false);
            this.groupControlUpdate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControlFilter;
        private DevExpress.XtraEditors.LabelControl labelCategory;
        private DevExpress.XtraEditors.LookUpEdit lookUpCategory;
        private DevExpress.XtraEditors.LabelControl labelMark;
        private DevExpress.XtraEditors.LookUpEdit lookUpMark;
        private DevExpress.XtraEditors.GroupControl groupControlUpdate;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrice;
        private DevExpress.XtraEditors.RadioGroup radioGroupPriceType;
        private DevExpress.XtraEditors.RadioGroup radioGroupUpdateType;
        private DevExpress.XtraEditors.LabelControl labelAmount;
        private DevExpress.XtraEditors.SpinEdit spinAmount;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
    }
}

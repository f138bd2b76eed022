namespace IxnoVio.Inventory
{
    partial class FrmColorAndSize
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
            groupControlColor = new DevExpress.XtraEditors.GroupControl();
            labelControlColor = new DevExpress.XtraEditors.LabelControl();
            txtColorName = new DevExpress.XtraEditors.TextEdit();
            btnNewColor = new DevExpress.XtraEditors.SimpleButton();
            btnSaveColor = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteColor = new DevExpress.XtraEditors.SimpleButton();
            gridControlColor = new DevExpress.XtraGrid.GridControl();
            gridViewColor = new DevExpress.XtraGrid.Views.Grid.GridView();
            colColorName = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControlSize = new DevExpress.XtraEditors.GroupControl();
            labelControlSize = new DevExpress.XtraEditors.LabelControl();
            txtSizeName = new DevExpress.XtraEditors.TextEdit();
            btnNewSize = new DevExpress.XtraEditors.SimpleButton();
            btnSaveSize = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteSize = new DevExpress.XtraEditors.SimpleButton();
            gridControlSize = new DevExpress.XtraGrid.GridControl();
            gridViewSize = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControlColor.SuspendLayout();
            groupControlSize.SuspendLayout();
            SuspendLayout();
            // groupControlColor
            groupControlColor.Controls.Add(labelControlColor);
            groupControlColor.Controls.Add(txtColorName);
            groupControlColor.Controls.Add(btnNewColor);
            groupControlColor.Controls.Add(btnSaveColor);
            groupControlColor.Controls.Add(btnDeleteColor);
            groupControlColor.Controls.Add(gridControlColor);
            groupControlColor.Dock = System.Windows.Forms.DockStyle.Left;
            groupControlColor.Location = new System.Drawing.Point(0, 0);
            groupControlColor.Name = "groupControlColor";
            groupControlColor.Size = new System.Drawing.Size(420, 440);
            groupControlColor.TabIndex = 0;
            groupControlColor.Text = "Renkler";
            // labelControlColor
            labelControlColor.Location = new System.Drawing.Point(8, 37);
            labelControlColor.Name = "labelControlColor";
            labelControlColor.Text = "Renk Adı";
            // txtColorName
            txtColorName.Location = new System.Drawing.Point(70, 34);
            txtColorName.Name = "txtColorName";
            txtColorName.Size = new System.Drawing.Size(120, 20);
            txtColorName.TabIndex = 0;
            // btnNewColor
            btnNewColor.Location = new System.Drawing.Point(198, 28);
            btnNewColor.Name = "btnNewColor";
            btnNewColor.Size = new System.Drawing.Size(60, 36);
            btnNewColor.TabIndex = 1;
            btnNewColor.Text = "Yeni";
            btnNewColor.Click += new System.EventHandler(btnNewColor_Click);
            // btnSaveColor
            btnSaveColor.Location = new System.Drawing.Point(262, 28);
            btnSaveColor.Name = "btnSaveColor";
            btnSaveColor.Size = new System.Drawing.Size(100, 36);
            btnSaveColor.TabIndex = 2;
            btnSaveColor.Text = "Kaydet";
            btnSaveColor.Click += new System.EventHandler(btnSaveColor_Click);
            // btnDeleteColor
            btnDeleteColor.Location = new System.Drawing.Point(366, 28);
            btnDeleteColor.Name = "btnDeleteColor";
            btnDeleteColor.Size = new System.Drawing.Size(50, 36);
            btnDeleteColor.TabIndex = 3;
            btnDeleteColor.Text = "Sil";
            btnDeleteColor.Click += new System.EventHandler(btnDeleteColor_Click);
            // gridControlColor
            gridControlColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControlColor.Location = new System.Drawing.Point(4, 70);
            gridControlColor.MainView = gridViewColor;
            gridControlColor.Name = "gridControlColor";
            gridControlColor.Size = new System.Drawing.Size(412, 366);
            gridControlColor.TabIndex = 4;
            gridControlColor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewColor});
            // gridViewColor
            gridViewColor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colColorName});
            gridViewColor.GridControl = gridControlColor;
            gridViewColor.Name = "gridViewColor";
            gridViewColor.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewColor_FocusedRowChanged);
            gridViewColor.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewColor_RowClick);
            // colColorName
            colColorName.Caption = "Renk Adı";
            colColorName.FieldName = "Name";
            colColorName.Name = "colColorName";
            colColorName.Visible = true;
            colColorName.VisibleIndex = 0;
            colColorName.Width = 300;
            // groupControlSize
            groupControlSize.Controls.Add(labelControlSize);
            groupControlSize.Controls.Add(txtSizeName);
            groupControlSize.Controls.Add(btnNewSize);
            groupControlSize.Controls.Add(btnSaveSize);
            groupControlSize.Controls.Add(btnDeleteSize);
            groupControlSize.Controls.Add(gridControlSize);
            groupControlSize.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControlSize.Location = new System.Drawing.Point(420, 0);
            groupControlSize.Name = "groupControlSize";
            groupControlSize.Size = new System.Drawing.Size(420, 440);
            groupControlSize.TabIndex = 1;
            groupControlSize.Text = "Bedenler";
            // labelControlSize
            labelControlSize.Location = new System.Drawing.Point(8, 37);
            labelControlSize.Name = "labelControlSize";
            labelControlSize.Text = "Beden Adı";
            // txtSizeName
            txtSizeName.Location = new System.Drawing.Point(70, 34);
            txtSizeName.Name = "txtSizeName";
            txtSizeName.Size = new System.Drawing.Size(120, 20);
            txtSizeName.TabIndex = 0;
            // btnNewSize
            btnNewSize.Location = new System.Drawing.Point(198, 28);
            btnNewSize.Name = "btnNewSize";
            btnNewSize.Size = new System.Drawing.Size(60, 36);
            btnNewSize.TabIndex = 1;
            btnNewSize.Text = "Yeni";
            btnNewSize.Click += new System.EventHandler(btnNewSize_Click);
            // btnSaveSize
            btnSaveSize.Location = new System.Drawing.Point(262, 28);
            btnSaveSize.Name = "btnSaveSize";
            btnSaveSize.Size = new System.Drawing.Size(100, 36);
            btnSaveSize.TabIndex = 2;
            btnSaveSize.Text = "Kaydet";
            btnSaveSize.Click += new System.EventHandler(btnSaveSize_Click);
            // btnDeleteSize
            btnDeleteSize.Location = new System.Drawing.Point(366, 28);
            btnDeleteSize.Name = "btnDeleteSize";
            btnDeleteSize.Size = new System.Drawing.Size(50, 36);
            btnDeleteSize.TabIndex = 3;
            btnDeleteSize.Text = "Sil";
            btnDeleteSize.Click += new System.EventHandler(btnDeleteSize_Click);
            // gridControlSize
            gridControlSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControlSize.Location = new System.Drawing.Point(4, 70);
            gridControlSize.MainView = gridViewSize;
            gridControlSize.Name = "gridControlSize";
            gridControlSize.Size = new System.Drawing.Size(412, 366);
            gridControlSize.TabIndex = 4;
            gridControlSize.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewSize});
            // gridViewSize
            gridViewSize.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colSizeName});
            gridViewSize.GridControl = gridControlSize;
            gridViewSize.Name = "gridViewSize";
            gridViewSize.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewSize_FocusedRowChanged);
            gridViewSize.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewSize_RowClick);
            // colSizeName
            colSizeName.Caption = "Beden Adı";
            colSizeName.FieldName = "Name";
            colSizeName.Name = "colSizeName";
            colSizeName.Visible = true;
            colSizeName.VisibleIndex = 0;
            colSizeName.Width = 300;
            // FrmColorAndSize
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(840, 440);
            Controls.Add(groupControlSize);
            Controls.Add(groupControlColor);
            Name = "FrmColorAndSize";
            Text = "Beden ve Renkler";
            groupControlColor.ResumeLayout(false);
            groupControlColor.PerformLayout();
            groupControlSize.ResumeLayout(false);
            groupControlSize.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlColor;
        private DevExpress.XtraEditors.LabelControl labelControlColor;
        private DevExpress.XtraEditors.TextEdit txtColorName;
        private DevExpress.XtraEditors.SimpleButton btnNewColor;
        private DevExpress.XtraEditors.SimpleButton btnSaveColor;
        private DevExpress.XtraEditors.SimpleButton btnDeleteColor;
        private DevExpress.XtraGrid.GridControl gridControlColor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColor;
        private DevExpress.XtraGrid.Columns.GridColumn colColorName;
        private DevExpress.XtraEditors.GroupControl groupControlSize;
        private DevExpress.XtraEditors.LabelControl labelControlSize;
        private DevExpress.XtraEditors.TextEdit txtSizeName;
        private DevExpress.XtraEditors.SimpleButton btnNewSize;
        private DevExpress.XtraEditors.SimpleButton btnSaveSize;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSize;
        private DevExpress.XtraGrid.GridControl gridControlSize;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSize;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
    }
}

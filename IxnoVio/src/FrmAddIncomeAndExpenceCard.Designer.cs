using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmAddIncomeAndExpenceCard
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
            this.pnlEdit = new PanelControl();
            this.txtCardName = new TextEdit();
            this.radioType = new RadioGroup();
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnSave = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridControlCard = new DevExpress.XtraGrid.GridControl();
            this.gridViewCard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // pnlEdit
            this.pnlEdit.Controls.AddRange(new Control[] { this.label1, this.txtCardName, this.label2, this.radioType, this.btnSave, this.btnNew, this.btnDelete });
            this.pnlEdit.Dock = DockStyle.Left;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(300, 360);
            // label1, label2
            this.label1.Location = new Point(8, 15);
            this.label1.Text = "Kart Adı";
            this.label2.Location = new Point(8, 45);
            this.label2.Text = "Kart Türü";
            // txtCardName
            this.txtCardName.Location = new Point(110, 12);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new Size(180, 20);
            // radioType
            this.radioType.Location = new Point(110, 40);
            this.radioType.Name = "radioType";
            this.radioType.Size = new Size(180, 26);
            // btnSave
            this.btnSave.Location = new Point(110, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(180, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnNew
            this.btnNew.Location = new Point(110, 122);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(87, 30);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnDelete
            this.btnDelete.Location = new Point(203, 122);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(87, 30);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // gridControlCard
            this.gridControlCard.Dock = DockStyle.Fill;
            this.gridControlCard.MainView = this.gridViewCard;
            this.gridControlCard.Name = "gridControlCard";
            // gridViewCard
            this.gridViewCard.Columns.AddVisible("CardName", "Kart Adı");
            this.gridViewCard.Columns.AddVisible("IsExpence", "Gider Mi");
            this.gridViewCard.GridControl = this.gridControlCard;
            this.gridViewCard.Name = "gridViewCard";
            this.gridViewCard.OptionsBehavior.Editable = false;
            this.gridViewCard.OptionsView.ShowGroupPanel = false;
            this.gridViewCard.DoubleClick += new System.EventHandler(this.gridViewCard_DoubleClick);
            // FrmAddIncomeAndExpenceCard
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 360);
            this.Controls.Add(this.gridControlCard);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmAddIncomeAndExpenceCard";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gelir/Gider Kartı Tanımla";
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEdit;
        private TextEdit txtCardName;
        private RadioGroup radioType;
        private Label label1;
        private Label label2;
        private SimpleButton btnSave;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlCard;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCard;
    }
}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmCompanySmsTitle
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
            this.cmbTitle = new ComboBoxEdit();
            this.memoMessage = new MemoEdit();
            this.lblHint = new Label();
            this.btnSave = new SimpleButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.gridControlSmsTitle = new DevExpress.XtraGrid.GridControl();
            this.gridViewSmsTitle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // pnlEdit
            this.pnlEdit.Controls.AddRange(new Control[] { this.label1, this.cmbTitle, this.label2, this.memoMessage, this.lblHint, this.btnSave });
            this.pnlEdit.Dock = DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(600, 200);
            // label1, label2
            this.label1.Location = new Point(8, 15);
            this.label1.Text = "Başlık";
            this.label2.Location = new Point(8, 43);
            this.label2.Text = "Mesaj";
            // cmbTitle
            this.cmbTitle.Location = new Point(110, 12);
            this.cmbTitle.Name = "cmbTitle";
            this.cmbTitle.Properties.Items.AddRange(new object[] { "Tahsilat", "Satış", "Alış" });
            this.cmbTitle.EditValue = "Tahsilat";
            this.cmbTitle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTitle.Size = new Size(200, 20);
            this.cmbTitle.SelectedIndexChanged += new System.EventHandler(this.cmbTitle_SelectedIndexChanged);
            // memoMessage
            this.memoMessage.Location = new Point(110, 40);
            this.memoMessage.Name = "memoMessage";
            this.memoMessage.Size = new Size(480, 90);
            // lblHint
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new Point(110, 135);
            this.lblHint.Text = "{0}: Cari Adı   {1}: Tutar   {2}: Yeni Bakiye";
            // btnSave
            this.btnSave.Location = new Point(390, 155);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(200, 36);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // gridControlSmsTitle
            this.gridControlSmsTitle.Dock = DockStyle.Fill;
            this.gridControlSmsTitle.MainView = this.gridViewSmsTitle;
            this.gridControlSmsTitle.Name = "gridControlSmsTitle";
            // gridViewSmsTitle
            this.gridViewSmsTitle.Columns.AddVisible("Title", "Başlık");
            this.gridViewSmsTitle.Columns.AddVisible("Message", "Mesaj");
            this.gridViewSmsTitle.GridControl = this.gridControlSmsTitle;
            this.gridViewSmsTitle.Name = "gridViewSmsTitle";
            this.gridViewSmsTitle.OptionsBehavior.Editable = false;
            this.gridViewSmsTitle.OptionsView.ShowGroupPanel = false;
            this.gridViewSmsTitle.DoubleClick += new System.EventHandler(this.gridViewSmsTitle_DoubleClick);
            // FrmCompanySmsTitle
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gridControlSmsTitle);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmCompanySmsTitle";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hazır Sms Tanımla";
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlEdit;
        private ComboBoxEdit cmbTitle;
        private MemoEdit memoMessage;
        private Label lblHint;
        private SimpleButton btnSave;
        private Label label1;
        private Label label2;
        private DevExpress.XtraGrid.GridControl gridControlSmsTitle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSmsTitle;
    }
}

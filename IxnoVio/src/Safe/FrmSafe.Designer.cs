using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio.Safe
{
    partial class FrmSafe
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
            this.pnlFilter = new GroupControl();
            this.dateDay = new DateEdit();
            this.lookUpCurrency = new LookUpEdit();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lblTotal = new Label();
            this.pnlBranchAndUser = new IxnoVio.UserControls.UcSelectBranchAndUser();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            this.gridControlSafe = new DevExpress.XtraGrid.GridControl();
            this.gridViewSafe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // pnlFilter
            this.pnlFilter.Controls.AddRange(new Control[] { this.label1, this.dateDay, this.label2, this.lookUpCurrency, this.lblTotal, this.pnlBranchAndUser, this.pnlButton });
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(900, 130);
            this.pnlFilter.Text = "Filtre Seçenekleri";
            // label1, label2
            this.label1.Location = new Point(8, 33);
            this.label1.Text = "Tarih";
            this.label2.Location = new Point(8, 61);
            this.label2.Text = "Döviz";
            // dateDay
            this.dateDay.Location = new Point(110, 30);
            this.dateDay.Name = "dateDay";
            this.dateDay.Size = new Size(100, 20);
            // lookUpCurrency
            this.lookUpCurrency.Location = new Point(110, 58);
            this.lookUpCurrency.Name = "lookUpCurrency";
            this.lookUpCurrency.Size = new Size(100, 20);
            // lblTotal
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblTotal.Location = new Point(8, 100);
            this.lblTotal.Name = "lblTotal";
            // pnlBranchAndUser
            this.pnlBranchAndUser.CaptionText = "Şube/Kullanıcı";
            this.pnlBranchAndUser.Location = new Point(225, 22);
            this.pnlBranchAndUser.Name = "pnlBranchAndUser";
            this.pnlBranchAndUser.Size = new Size(293, 77);
            // pnlButton
            this.pnlButton.Location = new Point(530, 22);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // gridControlSafe
            this.gridControlSafe.Dock = DockStyle.Fill;
            this.gridControlSafe.MainView = this.gridViewSafe;
            this.gridControlSafe.Name = "gridControlSafe";
            // gridViewSafe
            this.gridViewSafe.Columns.AddVisible("TransDate", "Tarih");
            this.gridViewSafe.Columns.AddVisible("TransName", "İşlem");
            this.gridViewSafe.Columns.AddVisible("Detail", "Açıklama");
            this.gridViewSafe.Columns.AddVisible("MoneyIn", "Giriş");
            this.gridViewSafe.Columns.AddVisible("MoneyOut", "Çıkış");
            this.gridViewSafe.GridControl = this.gridControlSafe;
            this.gridViewSafe.Name = "gridViewSafe";
            this.gridViewSafe.OptionsBehavior.Editable = false;
            this.gridViewSafe.OptionsView.ShowFooter = true;
            this.gridViewSafe.OptionsView.ShowGroupPanel = false;
            // FrmSafe
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.gridControlSafe);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmSafe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Günlük Kasa";
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl pnlFilter;
        private DateEdit dateDay;
        private LookUpEdit lookUpCurrency;
        private Label label1;
        private Label label2;
        private Label lblTotal;
        private IxnoVio.UserControls.UcSelectBranchAndUser pnlBranchAndUser;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
        private DevExpress.XtraGrid.GridControl gridControlSafe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSafe;
    }
}

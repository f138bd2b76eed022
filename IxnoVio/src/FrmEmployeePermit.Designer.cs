using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxnoVio
{
    partial class FrmEmployeePermit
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
            this.gridControlPermit = new DevExpress.XtraGrid.GridControl();
            this.gridViewPermit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlPermit = new GroupControl();
            this.ucSelectEmployee1 = new UcSelectEmployee();
            this.label1 = new LabelControl();
            this.lookUpPermitType = new LookUpEdit();
            this.label2 = new LabelControl();
            this.dateStart = new DateEdit();
            this.label3 = new LabelControl();
            this.dateFinish = new DateEdit();
            this.label4 = new LabelControl();
            this.spinDay = new SpinEdit();
            this.label5 = new LabelControl();
            this.memoDetail = new MemoEdit();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.pnlButton = new IxnoVio.UserControls.UcGroupButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPermit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPermit)).BeginInit();
            this.groupControlPermit.SuspendLayout();
            this.SuspendLayout();
            this.groupControlPermit.Controls.AddRange(new Control[] { this.ucSelectEmployee1, this.label1, this.lookUpPermitType, this.label2, this.dateStart, this.label3, this.dateFinish, this.label4, this.spinDay, this.label5, this.memoDetail, this.btnNew, this.btnDelete, this.btnSave, this.pnlButton });
            // gridControlPermit
            this.gridControlPermit.Dock = DockStyle.Fill;
            this.gridControlPermit.MainView = this.gridViewPermit;
            this.gridControlPermit.Name = "gridControlPermit";
            this.gridControlPermit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPermit });
            // gridViewPermit
            this.gridViewPermit.GridControl = this.gridControlPermit;
            this.gridViewPermit.Name = "gridViewPermit";
            this.gridViewPermit.OptionsBehavior.Editable = false;
            this.gridViewPermit.OptionsView.ShowFooter = true;
            this.gridViewPermit.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPermit_RowClick);
            // groupControlPermit
            this.groupControlPermit.Dock = DockStyle.Left;
            this.groupControlPermit.Name = "groupControlPermit";
            this.groupControlPermit.Size = new Size(340, 561);
            this.groupControlPermit.Text = "İzin Bilgileri";
            // ucSelectEmployee1
            this.ucSelectEmployee1.Location = new Point(10, 28);
            this.ucSelectEmployee1.Name = "ucSelectEmployee1";
            this.ucSelectEmployee1.Size = new Size(320, 45);
            this.label1.Location = new Point(10, 81);
            this.label1.Text = "İzin Tipi";
            // lookUpPermitType
            this.lookUpPermitType.Location = new Point(105, 78);
            this.lookUpPermitType.Name = "lookUpPermitType";
            this.lookUpPermitType.Size = new Size(225, 20);
            this.label2.Location = new Point(10, 107);
            this.label2.Text = "Başlangıç";
            // dateStart
            this.dateStart.Location = new Point(105, 104);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new Size(225, 20);
            this.dateStart.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            this.label3.Location = new Point(10, 133);
            this.label3.Text = "Bitiş";
            // dateFinish
            this.dateFinish.Location = new Point(105, 130);
            this.dateFinish.Name = "dateFinish";
            this.dateFinish.Size = new Size(225, 20);
            this.dateFinish.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            this.label4.Location = new Point(10, 159);
            this.label4.Text = "Gün";
            // spinDay
            this.spinDay.Location = new Point(105, 156);
            this.spinDay.Name = "spinDay";
            this.spinDay.Size = new Size(225, 20);
            this.label5.Location = new Point(10, 185);
            this.label5.Text = "Açıklama";
            // memoDetail
            this.memoDetail.Location = new Point(105, 182);
            this.memoDetail.Name = "memoDetail";
            this.memoDetail.Size = new Size(225, 60);
            // btnNew
            this.btnNew.Location = new Point(10, 248);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(100, 40);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnDelete
            this.btnDelete.Location = new Point(120, 248);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 40);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnSave
            this.btnSave.Location = new Point(230, 248);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // pnlButton
            this.pnlButton.Location = new Point(37, 298);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(266, 100);
            this.pnlButton.ClickQuery += new System.EventHandler(this.pnlButton_ClickQuery);
            this.pnlButton.ClickPrint += new System.EventHandler(this.pnlButton_ClickPrint);
            this.pnlButton.ClickPdfExport += new System.EventHandler(this.pnlButton_ClickPdfExport);
            this.pnlButton.ClickExcelExport += new System.EventHandler(this.pnlButton_ClickExcelExport);
            // FrmEmployeePermit
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.AddRange(new Control[] { this.gridControlPermit, this.groupControlPermit });
            this.Name = "FrmEmployeePermit";
            this.Text = "İzin İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPermit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPermit)).EndInit();
            this.groupControlPermit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlPermit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPermit;
        private GroupControl groupControlPermit;
        private UcSelectEmployee ucSelectEmployee1;
        private LabelControl label1;
        private LookUpEdit lookUpPermitType;
        private LabelControl label2;
        private DateEdit dateStart;
        private LabelControl label3;
        private DateEdit dateFinish;
        private LabelControl label4;
        private SpinEdit spinDay;
        private LabelControl label5;
        private MemoEdit memoDetail;
        private SimpleButton btnNew;
        private SimpleButton btnDelete;
        private SimpleButton btnSave;
        private IxnoVio.UserControls.UcGroupButton pnlButton;
    }
}

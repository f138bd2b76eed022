namespace IxnoVio
{
    partial class FrmLogs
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
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lookUpUser = new DevExpress.XtraEditors.LookUpEdit();
            dtStart = new DevExpress.XtraEditors.DateEdit();
            dtFinish = new DevExpress.XtraEditors.DateEdit();
            btnQuery = new DevExpress.XtraEditors.SimpleButton();
            gridControlLogs = new DevExpress.XtraGrid.GridControl();
            gridViewLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(lookUpUser);
            groupControl1.Controls.Add(dtStart);
            groupControl1.Controls.Add(dtFinish);
            groupControl1.Controls.Add(btnQuery);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(760, 72);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Loglar";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Kullanıcı";
            // 
            // lookUpUser
            // 
            lookUpUser.Location = new System.Drawing.Point(65, 35);
            lookUpUser.Name = "lookUpUser";
            lookUpUser.Size = new System.Drawing.Size(180, 20);
            lookUpUser.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(260, 38);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Tarih";
            // 
            // dtStart
            // 
            dtStart.Location = new System.Drawing.Point(300, 35);
            dtStart.Name = "dtStart";
            dtStart.Size = new System.Drawing.Size(110, 20);
            dtStart.TabIndex = 1;
            // 
            // dtFinish
            // 
            dtFinish.Location = new System.Drawing.Point(416, 35);
            dtFinish.Name = "dtFinish";
            dtFinish.Size = new System.Drawing.Size(110, 20);
            dtFinish.TabIndex = 2;
            // 
            // btnQuery
            // 
            btnQuery.Location = new System.Drawing.Point(540, 28);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(100, 36);
            btnQuery.TabIndex = 3;
            btnQuery.Text = "Listele";
            btnQuery.Click += new System.EventHandler(btnQuery_Click);
            // 
            // gridControlLogs
            // 
            gridControlLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlLogs.Location = new System.Drawing.Point(0, 72);
            gridControlLogs.MainView = gridViewLogs;
            gridControlLogs.Name = "gridControlLogs";
            gridControlLogs.Size = new System.Drawing.Size(760, 378);
            gridControlLogs.TabIndex = 1;
            gridControlLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewLogs});
            // 
            // gridViewLogs
            // 
            gridViewLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colLogDate,
            colUserName,
            colDetail});
            gridViewLogs.GridControl = gridControlLogs;
            gridViewLogs.Name = "gridViewLogs";
            // 
            // colLogDate
            // 
            colLogDate.Caption = "Tarih";
            colLogDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            colLogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colLogDate.FieldName = "LogDate";
            colLogDate.Name = "colLogDate";
            colLogDate.Visible = true;
            colLogDate.VisibleIndex = 0;
            colLogDate.Width = 130;
            // 
            // colUserName
            // 
            colUserName.Caption = "Kullanıcı";
            colUserName.FieldName = "UserName";
            colUserName.Name = "colUserName";
            colUserName.Visible = true;
            colUserName.VisibleIndex = 1;
            colUserName.Width = 120;
            // 
            // colDetail
            // 
            colDetail.Caption = "Detay";
            colDetail.FieldName = "Detail";
            colDetail.Name = "colDetail";
            colDetail.Visible = true;
            colDetail.VisibleIndex = 2;
            colDetail.Width = 480;
            // 
            // FrmLogs
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 450);
            Controls.Add(gridControlLogs);
            Controls.Add(groupControl1);
            Name = "FrmLogs";
            Text = "Loglar";
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpUser;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.DateEdit dtFinish;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControlLogs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLogs;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
    }
}

namespace IxnoVio.UserControls
{
    partial class UcSelectBranchAndUser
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControlBranchAndUser = new DevExpress.XtraEditors.GroupControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lookUpBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lookUpUser = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControlBranchAndUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlBranchAndUser
            // 
            this.groupControlBranchAndUser.Controls.Add(this.lookUpUser);
            this.groupControlBranchAndUser.Controls.Add(this.lblUser);
            this.groupControlBranchAndUser.Controls.Add(this.lookUpBranch);
            this.groupControlBranchAndUser.Controls.Add(this.lblBranch);
            this.groupControlBranchAndUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlBranchAndUser.Location = new System.Drawing.Point(0, 0);
            this.groupControlBranchAndUser.Name = "groupControlBranchAndUser";
            this.groupControlBranchAndUser.Size = new System.Drawing.Size(293, 77);
            this.groupControlBranchAndUser.Text = "Şube/Kullanıcı";
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(5, 28);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Text = "Şube";
            // 
            // lookUpBranch
            // 
            this.lookUpBranch.Location = new System.Drawing.Point(60, 25);
            this.lookUpBranch.Name = "lookUpBranch";
            this.lookUpBranch.Size = new System.Drawing.Size(145, 20);
            this.lookUpBranch.TabIndex = 0;
            this.lookUpBranch.EditValueChanged += new System.EventHandler(this.lookUpBranch_EditValueChanged);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(5, 53);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "Kullanıcı";
            // 
            // lookUpUser
            // 
            this.lookUpUser.Location = new System.Drawing.Point(60, 50);
            this.lookUpUser.Name = "lookUpUser";
            this.lookUpUser.Size = new System.Drawing.Size(145, 20);
            this.lookUpUser.TabIndex = 1;
            // 
            // UcSelectBranchAndUser
            // 
            this.Controls.Add(this.groupControlBranchAndUser);
            this.Name = "UcSelectBranchAndUser";
            this.Size = new System.Drawing.Size(293, 77);
            this.groupControlBranchAndUser.ResumeLayout(false);
            this.groupControlBranchAndUser.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlBranchAndUser;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lookUpBranch;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LookUpEdit lookUpUser;
    }
}

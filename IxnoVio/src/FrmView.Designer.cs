using System.Drawing;
using System.Windows.Forms;

namespace IxnoVio
{
    partial class FrmView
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
            this.treeViewGuide = new TreeView();
            this.SuspendLayout();
            // 
            // treeViewGuide
            // 
            this.treeViewGuide.Dock = DockStyle.Fill;
            this.treeViewGuide.Font = new Font("Tahoma", 11.25F);
            this.treeViewGuide.Name = "treeViewGuide";
            // 
            // FrmView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 600);
            this.Controls.Add(this.treeViewGuide);
            this.Name = "FrmView";
            this.Text = "Kullanım Kılavuzu";
            this.Load += new System.EventHandler(this.FrmView_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private TreeView treeViewGuide;
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace IxnoVio
{
    /// <summary>
    /// Kullanım kılavuzu: the menus of the main screen that the company's licence shows, page by page, with the
    /// items under each, read from the ribbon of the form it is opened in.
    /// </summary>
    public partial class FrmView : Form
    {
        public FrmView()
        {
            InitializeComponent();
            MyControls.SetForm(this);
        }

        private void FrmView_Load(object sender, EventArgs e)
        {
            RibbonControl ribbon = MdiParent?.Controls.OfType<RibbonControl>().FirstOrDefault();
            if (ribbon == null) return;
            foreach (RibbonPage page in ribbon.Pages.Where(u => u.Visible))
            {
                TreeNode node = treeViewGuide.Nodes.Add(page.Text);
                foreach (RibbonPageGroup group in page.Groups)
                    AddLinks(node, group.ItemLinks);
            }
            treeViewGuide.ExpandAll();
        }

        static void AddLinks(TreeNode node, BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links.Where(u => u.Item.Visibility != BarItemVisibility.Never))
            {
                TreeNode child = node.Nodes.Add(link.Item.Caption);
                if (link.Item is BarSubItem subItem) AddLinks(child, subItem.ItemLinks);
            }
        }
    }
}

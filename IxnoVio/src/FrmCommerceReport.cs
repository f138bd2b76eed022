/*
 * Builds a filter request from the form's editors, sends it to
 * Repository.GetListCommerceRelationship and binds one table of the returned set to the grid.
 * Whether that is the document table or the line table is fixed once in the constructor from the
 * title. Load and the query button both run GetData, which rebinds and adjusts the grid each time.
 * The edit, print and delete menu actions read "Ticaret ID" from the focused row and do nothing
 * when it is zero. Delete asks for confirmation, deletes, then reloads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Lists the documents of one commerce type (sales with their returns, purchases, orders,
    /// additions, waybills, transfers). The title "Ürün Raporu" lists their product lines instead.
    /// </summary>
    public partial class FrmCommerceReport : Form
    {
        /// <summary>
        /// Set only in the constructor; it picks table 1 over table 0 and decides whether the
        /// category filter is shown.
        /// </summary>
        bool isProduct;

        public FrmCommerceReport(EnumCommerceTransactions model, string title = "")
        {
            InitializeComponent();
            // This is an exact string match, so any other title, including the empty default,
            // gives the document list.
            isProduct = title == "Ürün Raporu";
            MyControls.SetForm(this);
            // The type picked matches every type whose name contains it: "Satış" also brings
            // "Satış İade" and "Hızlı Satış"; an empty pick lists all.
            LookUpEdits.FillLookUpTransactionName(lookUpTransactionName, model);
            LookUpEdits.FillLookUpPriceCurrency(lookUpCurrency);
            LookUpEdits.FillLookUpRouteName(lookUpRoute);
            LookUpEdits.FillLookUpInventoryCategory(lookUpCategory);
            // Route and category start at 0, and GetData passes that value on unchanged unless the
            // user picks another.
            lookUpRoute.EditValue = 0;
            lookUpCategory.EditValue = 0;
            // Outside product mode the category editor is hidden, but GetData still sends its
            // value, which stays at its starting 0.
            lookUpCategory.Visible = labelCategory.Visible = isProduct;
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = 0;
            // Both ends take the same moment, so the first query's range starts and ends at the
            // time the form was built.
            dateFinishDate.EditValue = dateStartDate.EditValue = DateTime.Now;
            // For example, a sales model gives "<sales entity name> Raporu", and in product mode
            // the name is followed by "Ürün Raporu".
            Text = EntityName((int)model) + " " + (isProduct ? title : "Raporu");
        }

        /// <summary>
        /// Returns "" when no entity has the ID, for example when the lookup is empty and its value
        /// converts to 0.
        /// </summary>
        static string EntityName(int entityID) => EEntity.GetEntity().FirstOrDefault(u => u.EntityID == entityID)?.EntityName ?? "";

        void GetData()
        {
            // The request filters by transaction name, so the lookup's ID is turned back into its
            // entity name here.
            var ds = Repository.GetListCommerceRelationship(new CommerceRequest
            {
                CompanyID = UserInfo.CompanyID,
                BranchID = pnlBranchAndUser.SelectedBranchID,
                UserID = pnlBranchAndUser.SelectedUserID,
                CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                CurrencyID = lookUpCurrency.EditValue.ToInt32(),
                RouteID = lookUpRoute.EditValue.ToInt32(),
                CategoryID = lookUpCategory.EditValue.ToInt32(),
                StartDate = dateStartDate.EditValue.ToDateTime(),
                EndDate = dateFinishDate.EditValue.ToDateTime(),
                TransName = EntityName(lookUpTransactionName.EditValue.ToInt32())
            });
            // Table 0 holds the documents, table 1 their lines; the columns come from the query's captions.
            gridControlCommerce.DataSource = ds.Tables[isProduct ? 1 : 0];
            // The Count check means a column that already carries a summary gets no second sum
            // when the query is run again.
            var total = gridViewCommerceReport.Columns["Toplam"];
            if (total != null && total.Summary.Count == 0)
                total.Summary.Add(SummaryItemType.Sum, "Toplam", "{0:n2}");
            // The column is hidden only when the returned table has it.
            if (gridViewCommerceReport.Columns["TransactionEntityID"] != null)
                gridViewCommerceReport.Columns["TransactionEntityID"].Visible = false;
            // Runs after binding and summaries so the widths fit the new data.
            gridViewCommerceReport.BestFitColumns();
        }

        /// <summary>
        /// The edit, print and delete actions below all use 0 as the signal that there is nothing
        /// to act on.
        /// </summary>
        int FocusedCommerceID() => gridViewCommerceReport.GetFocusedRowCellValue("Ticaret ID").ToInt32();

        private void FrmCommerceReport_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlCommerce, Text.ToUpper());
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlCommerce);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlCommerce);
        }

        /// <summary>
        /// Opens the document in the sales/purchase screen of its own type.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int commerceID = FocusedCommerceID();
            if (commerceID == 0) return;
            // The screen type comes from the stored document's own transaction entity, not from
            // this report's model. A return listed under sales therefore opens as a return.
            // Sharing MdiParent keeps the new form in the same container.
            var frm = new FrmSalesAndBuy((EnumCommerceTransactions)Repository.GetCommerceTransactionEntityID(commerceID), commerceID) { MdiParent = MdiParent };
            frm.Show();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int commerceID = FocusedCommerceID();
            if (commerceID == 0) return;
            // If the customer lookup returns null, an empty ECustomer is used, so the print object
            // always has a customer. The mode is preview.
            ECommerce commerce = Repository.GetCommerce(commerceID);
            ECommercePrint eCommercePrint = new ECommercePrint
            {
                Commerce = commerce,
                Customer = ECustomer.GetCustomer(commerce.CustomerID.ToInt32()) ?? new ECustomer(),
                EnumPreviewOrPrint = EnumPreviewOrPrint.Preview
            };
            PrintHelper printHelper = new PrintHelper(eCommercePrint);
            // Branch transfers use the transfer layout, and SendBranch is the name of the
            // document's BranchID. It is null when no branch matches. All other types use the
            // general Print.
            if (commerce.TransactionEntityID == (int)EnumCommerceTransactions.BranchTheTransfer)
            {
                eCommercePrint.SendBranch = EBranch.GetBranch().FirstOrDefault(u => u.BranchID == commerce.BranchID)?.BranchName;
                printHelper.PrintInventoryTransfer();
            }
            else
                printHelper.Print();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int commerceID = FocusedCommerceID();
            if (commerceID == 0) return;
            // Any answer other than Yes cancels the delete.
            if (MyMessageBox.MyMboxConfirm("İşlemi Silmek İstiyor Musunuz?") != DialogResult.Yes) return;
            BussinessManager.DeleteCommerce(UserInfo.CompanyID, UserInfo.UserID, commerceID, true);
            // Reloads so the deleted document leaves the grid.
            GetData();
        }
    }
}

/*
 * Raises or lowers the prices of many products at once, optionally filtered by category and brand,
 * by a percentage or a fixed amount. All choices go to the business layer in one request. The
 * product cache is then reloaded, and the number of updated products is shown.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmMultiPriceUpdate : Form
    {
        public FrmMultiPriceUpdate()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpInventoryCategory(lookUpCategory);
            LookUpEdits.FillLookUpInventoryMark(lookUpMark);
            // No category or brand chosen updates every product.
            lookUpCategory.EditValue = null;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.MyMboxConfirm("Seçilen Ürünlerin Fiyatları Güncellensin Mi?") != DialogResult.Yes)
                return;
            // Each true flag means the first radio item (sales prices, percentage, increase), and
            // false means the second (purchase price, fixed amount, decrease). So the defaults
            // with Amount 10 ask for sales prices to rise by 10%.
            int count = BussinessManager.UpdateInventoryMultiPrice(new EUpdateInventoryPrice
            {
                CategoryID = lookUpCategory.EditValue.ToInt32(),
                MarkID = lookUpMark.EditValue.ToInt32(),
                UpdatePrice = radioGroupPrice.EditValue.ToBoolean(),
                UpdatePriceType = radioGroupPriceType.EditValue.ToBoolean(),
                UpdateType = radioGroupUpdateType.EditValue.ToBoolean(),
                Amount = spinAmount.Value.ToDouble(),
                UserID = UserInfo.UserID,
                CompanyID = UserInfo.CompanyID
            });
            // The sales screens read the prices from the cache.
            Repository.LoadInventory(new EInventory { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID });
            MyMessageBox.MyMboxInformation(count + " Ürünün Fiyatı Güncellendi.");
        }
    }
}

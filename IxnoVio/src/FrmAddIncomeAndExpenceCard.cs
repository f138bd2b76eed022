/*
 * Edits income and expense cards. A grid lists the cards in the shared cache that are not deleted,
 * sorted by name, and a double-click loads one into the name box and the income/expense radio
 * group. Saving and deleting both go through Save. Save marks the card unsent and passes it to
 * SetExpenceAndIncomeCard unless it is an unsent card already in the cache. It then clears the
 * editor with SetCard(null). The card field holds the card being edited. When it is null, the next
 * save builds a new card stamped with the current user, branch and company.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Income and expense cards. Saving only changes the cache (IsAddedServer=false); SetOtoProcess
    /// sends the card to the server.
    /// </summary>
    public partial class FrmAddIncomeAndExpenceCard : Form
    {
        /// <summary>
        /// The card loaded from the grid, or null when the editor is empty.
        /// </summary>
        EIncomeAndExpenceCard card;

        public FrmAddIncomeAndExpenceCard()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            // The item values false and true are what radioType.EditValue carries, so
            // btnSave_Click reads IsExpence straight from it.
            radioType.Properties.Items.AddRange(new[] { new RadioGroupItem(false, "Gelir"), new RadioGroupItem(true, "Gider") });
            SetCard(null);
        }

        void SetCard(EIncomeAndExpenceCard incomeAndExpenceCard)
        {
            card = incomeAndExpenceCard;
            txtCardName.Text = card?.CardName;
            // With no card loaded, the radio group defaults to true, the expense item.
            radioType.EditValue = card?.IsExpence ?? true;
            // Each row carries the card object as Card, so gridViewCard_DoubleClick gets back the
            // same cached instance and edits it in place.
            gridControlCard.DataSource = EIncomeAndExpenceCard.GetIncomeAndExpenceCard().Where(u => !u.IsDeleted).OrderBy(u => u.CardName)
                .Select(u => new { u.CardName, u.IsExpence, Card = u }).ToList();
        }

        void Save(EIncomeAndExpenceCard incomeAndExpenceCard)
        {
            incomeAndExpenceCard.IsAddedServer = false;
            // A card not yet sent has no ID and is already in the cache as this same object.
            if (incomeAndExpenceCard.IncomeAndExpenceCardID != 0 || !EIncomeAndExpenceCard.GetIncomeAndExpenceCard().Contains(incomeAndExpenceCard))
                EIncomeAndExpenceCard.SetExpenceAndIncomeCard(incomeAndExpenceCard);
            // SetCard rebuilds the grid, so a saved name or a deleted card shows at once.
            SetCard(null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty.
            if (txtCardName.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Kart Adı Giriniz");
                return;
            }
            EIncomeAndExpenceCard incomeAndExpenceCard = card ?? new EIncomeAndExpenceCard { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
            incomeAndExpenceCard.CardName = txtCardName.Text.Trim();
            incomeAndExpenceCard.IsExpence = radioType.EditValue.ToBoolean();
            Save(incomeAndExpenceCard);
            MyMessageBox.MyMboxInformation();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (card == null || MyMessageBox.MyMboxConfirm("Kartı Silmek İstiyor Musunuz?") != DialogResult.Yes)
                return;
            // This is a soft delete. The card stays in the cache flagged IsDeleted, and the filter
            // in SetCard hides it from the grid.
            card.IsDeleted = true;
            Save(card);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            SetCard(null);
        }

        private void gridViewCard_DoubleClick(object sender, EventArgs e)
        {
            // A cell value that is not a card gives null through the as cast, which just clears
            // the editor.
            SetCard(gridViewCard.GetFocusedRowCellValue("Card") as EIncomeAndExpenceCard);
        }
    }
}

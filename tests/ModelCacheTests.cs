/*
 * Tests the static caches behind the Model entities. Setting a row whose key is already present
 * replaces it instead of adding a second. A getter returns the stored object itself, or null for
 * an unknown key. Deletes remove rows. The IsAddedServer flag separates the rows still to be sent
 * from those already on the server. It also pins the enum numbers that the code uses as plain
 * ints.
 */
using System.Linq;
using Model;
using Xunit;

namespace Tests
{
    // The caches are static and shared, so each test works on ids of its own.
    public class ModelCacheTests
    {
        [Fact]
        public void Set_AddsANewRow_AndReplacesARowWithTheSameId()
        {
            var first = new ECustomer { CustomerID = 910001, CustomerName = "Ali" };
            // SetCustomer returns true and keeps the object given, so the getter returns that same
            // reference.
            Assert.True(ECustomer.SetCustomer(first));
            Assert.Same(first, ECustomer.GetCustomer(910001));

            var second = new ECustomer { CustomerID = 910001, CustomerName = "Veli" };
            // A second object with id 910001 replaces the first, and exactly one row with that id
            // stays in the list.
            ECustomer.SetCustomer(second);
            Assert.Same(second, ECustomer.GetCustomer(910001));
            Assert.Single(ECustomer.GetCustomer(), u => u.CustomerID == 910001);

            ETable.SetTable(new ETable { TableID = 910002, Name = "Masa 1" });
            ETable.SetTable(new ETable { TableID = 910002, Name = "Masa 2" });
            Assert.Equal("Masa 2", ETable.GetTable(910002).Name);
            // An id that was never set gives null, not an exception.
            Assert.Null(ETable.GetTable(910003));
        }

        [Fact]
        public void DefaultSettings_AreOnePerBranchAndUser_EvenBeforeTheServerGaveAnId()
        {
            // Neither object has a server id. The second replaces the first because the defaults
            // are keyed by the BranchID and UserID pair.
            EDefaultSettings.SetDefaultSettings(new EDefaultSettings { BranchID = 910010, UserID = 910011, DocumentNo = "1" });
            EDefaultSettings.SetDefaultSettings(new EDefaultSettings { BranchID = 910010, UserID = 910011, DocumentNo = "2" });
            Assert.Equal("2", EDefaultSettings.GetDefaultSettings(910010, 910011).DocumentNo);
            Assert.Single(EDefaultSettings.GetDefaultSettings(), u => u.BranchID == 910010);
            // The same branch with another user has no row and gives null.
            Assert.Null(EDefaultSettings.GetDefaultSettings(910010, 910012));
        }

        [Fact]
        public void Delete_RemovesTheRows()
        {
            // The row is added straight into the list GetCustomerAccount returns. That list is the
            // cache itself, so the delete can find the row.
            ECustomerAccount.GetCustomerAccount().Add(new ECustomerAccount { CustomerAccountID = 910020 });
            Assert.True(ECustomerAccount.DeleteCustomerAccount(910020));
            Assert.DoesNotContain(ECustomerAccount.GetCustomerAccount(), u => u.CustomerAccountID == 910020);

            ECurrency.SetCurrency(new ECurrency { CurrencyID = (int)EnumEntity.DV_USD, SalesPrice = 30 });
            ECurrency.SetCurrency(new ECurrency { CurrencyID = (int)EnumEntity.DV_USD, SalesPrice = 31 });
            // DV_USD is 8, so GetCurrencies(8) finds the row, and the second set has replaced
            // price 30 with 31.
            Assert.Equal(31, ECurrency.GetCurrencies(8).SalesPrice);
            // Called with no argument, DeleteCurrencies empties the whole currency cache.
            ECurrency.DeleteCurrencies();
            Assert.Empty(ECurrency.GetCurrencies());
        }

        [Fact]
        public void BackgroundSync_SendsOnlyRowsNotMarkedAsOnTheServer()
        {
            // Rows loaded from the server come with isAddedServer true; rows made on this machine are set false.
            EBankPos.SetBankPos(new EBankPos(910030, "Loaded", "", true, 1));
            // Set through the positional constructor, 910030's fourth argument is true. This row
            // is set false, so only it counts as pending.
            EBankPos.SetBankPos(new EBankPos { PosID = 910031, BankPosName = "New", IsAddedServer = false });
            var pending = EBankPos.GetBankPos().Where(u => !u.IsAddedServer).ToList();
            Assert.Contains(pending, u => u.PosID == 910031);
            Assert.DoesNotContain(pending, u => u.PosID == 910030);

            // The sync job marks each sent row, so the next pass skips it.
            pending.ForEach(u => u.IsAddedServer = true);
            Assert.DoesNotContain(EBankPos.GetBankPos(), u => !u.IsAddedServer && u.PosID >= 910030);
            // A new entity starts with IsAddedServer true, so it counts as on the server until
            // something sets it false.
            Assert.True(new EFloor().IsAddedServer);
        }

        [Fact]
        public void EntityIds_MatchTheIdsTheCodeWritesAsNumbers()
        {
            // Each enum member's number is pinned, so renumbering any of them fails here.
            Assert.Equal(7, (int)EnumEntity.DV_TL);
            Assert.Equal(9, (int)EnumEntity.DV_EURO);
            Assert.Equal(19, (int)EnumEntity.Cash);
            Assert.Equal(16, (int)EnumEntity.Pos);
            Assert.Equal(44, (int)EnumEntity.FaturaSatislar);
            Assert.Equal(30, (int)EnumCommerceTransactions.OpeningAmount);
            Assert.Equal(31, (int)EnumCommerceTransactions.SNT31);
            Assert.Equal(35, (int)EnumCommerceTransactions.ReturnSales);
            Assert.Equal(38, (int)EnumCommerceTransactions.Order);
            // ToDescriptionString gives the member's description text, not its name.
            Assert.Equal("Satış", SmsTitle.Sales.ToDescriptionString());
        }
    }
}

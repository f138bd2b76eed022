// Namespaces that the screens import; the forms that belong in them are declared in their own files.
namespace IxnoVio.Bank { }
namespace IxnoVio.CashRegister { }
namespace IxnoVio.CheckAndVoucher { }
namespace IxnoVio.CheckAndVoucher.Forms { }
namespace IxnoVio.Common { }
namespace IxnoVio.Concrete { }
namespace IxnoVio.Configuration { }
namespace IxnoVio.Customer { }
namespace IxnoVio.E_Transformation { }
namespace IxnoVio.Employee { }
namespace IxnoVio.IncomeAndExpence { }
namespace IxnoVio.InventoryMoveMents { }
namespace IxnoVio.LocalServer { }
namespace IxnoVio.Main { }
namespace IxnoVio.Makbuz { }
namespace IxnoVio.OrderPackge.Forms { }
namespace IxnoVio.POS { }
namespace IxnoVio.RestChart { }
namespace IxnoVio.Route { }
namespace IxnoVio.Safe { }
namespace IxnoVio.SahaConnectTransfer.RapidTransfer { }
namespace IxnoVio.Service { }
namespace IxnoVio.Settings { }
namespace IxnoVio.SettingsForms { }
namespace IxnoVio.Stock.StockCard { }
namespace BusinessLayer.Concrete.ExtraOperating { }
namespace BusinessLayer.GetFromInternet { }
namespace BusinessLayer.Helper { }
namespace BusinessLayer.Model.EArchiveUbl { }
namespace BusinessLayer.RuleException { }
namespace RestChart.Kitchan { }
namespace NotificationWindow { }

namespace IxnoVio
{
    /// <summary>
    /// It has no members, and as a static class it can't be instantiated, so code can only use it
    /// as a type name.
    /// </summary>
    public static class Language { }
    /// <summary>
    /// Likewise empty and static, so it adds a type name and nothing more.
    /// </summary>
    public static class RunningAccountManager { }
}

// The UI imports these namespaces (FrmMain.cs, FrmSalesAndBuy.Totals.cs, CurrencyTextEdit.cs) but uses no type from them;
// a namespace exists in an assembly only through a type, so each holds an empty one.
namespace Model.Constants { internal static class NamespaceHolder { } }
namespace Model.Enums { internal static class NamespaceHolder { } }
namespace Model.StaticClasses { internal static class NamespaceHolder { } }

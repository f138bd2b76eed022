/*
 * Hands out one shared cash-register service. The cached instance is returned until
 * CashRegisterHelper reports a type change; then a HuginService is built for the Hugin type and a
 * PaycellService for any other type, replacing the cache.
 */
using BusinessLayer.CashRegister.Helper;
using BusinessLayer.CashRegister.Services.Hugin;
using BusinessLayer.CashRegister.Services.Paycell;
using Model;

namespace BusinessLayer.CashRegister.Services
{
    public class CashRegisterManager
    {
        private static ICashRegisterBase _instance;
        /// <summary>
        /// Each read goes through CreateCashRegisterManager, so a type change takes effect on the
        /// next access.
        /// </summary>
        public static ICashRegisterBase Instance => CreateCashRegisterManager();
        public static ICashRegisterBase CreateCashRegisterManager()
        {
            if (_instance != null && !CashRegisterHelper.IsChangeCashRegsiterType) return _instance;
            else if (CashRegisterHelper.CaseRegisterType == EntityCashRegisterType.Paycell) { var paycell = new PaycellService(); _instance = paycell; return paycell; }
            else if (CashRegisterHelper.CaseRegisterType == EntityCashRegisterType.Hugin) { var hugin = new HuginService(); _instance = hugin; return hugin; }
            else { var paycell = new PaycellService(); _instance = paycell; return paycell; }
        }
    }
}

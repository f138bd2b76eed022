/*
 * Cash-register service backed by Paycell's REST API: each method sends one request through
 * CashRegisterHelper to a path appended directly to ServiceSettings.PaycellUrl, so the base URL
 * supplies any separating slash.
 */
using BusinessLayer.CashRegister.Helper;
using BusinessLayer.CashRegister.Model;

namespace BusinessLayer.CashRegister.Services.Paycell
{
    public class PaycellService : ICashRegisterBase
    {
        private string URL => ServiceSettings.PaycellUrl;

        public LoginResponse Login(LoginRequest loginRequest)
        {
            return CashRegisterHelper.Login<LoginResponse>(URL + "auth",loginRequest);
        }

        public OrderResponse CreateOrder(OrderRequest orderRequest)
        {
            return CashRegisterHelper.Post<OrderResponse>(URL + "orders", orderRequest);
        }

        public PaymentResponse PaymentStart(PaymentRequest paymentRequest)
        {
            // The order code is placed in the path, e.g. code "A1" gives payment/A1/start;
            // PaymentResult uses the same pattern ending in /result.
            return CashRegisterHelper.Post<PaymentResponse>(URL + "payment/" + paymentRequest.OrderCode + "/start", paymentRequest);
        }

        public PaymentResponse PaymentResult(string orderCode)
        {
            return CashRegisterHelper.Get<PaymentResponse>(URL + "payment/" + orderCode + "/result");
        }

        public void CancelOrder(string orderCode)
        {
            CashRegisterHelper.Delete<PaymentResponse>(URL + "orders/" + orderCode);
        }
    }
}

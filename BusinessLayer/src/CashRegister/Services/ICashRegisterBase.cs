/*
 * Cash-register service contract: login, order creation, starting a payment, reading the result by
 * order code, and cancellation.
 */
using BusinessLayer.CashRegister.Model;

namespace BusinessLayer.CashRegister.Services
{
    public interface ICashRegisterBase
    {
        Model.LoginResponse Login(LoginRequest loginRequest);

        Model.OrderResponse CreateOrder(Model.OrderRequest orderRequest);
        Model.PaymentResponse PaymentStart(Model.PaymentRequest paymentRequest);
        Model.PaymentResponse PaymentResult(string orderCode);
        void CancelOrder(string order_code);
    }
}

using System;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer.CashRegister.Helper;
using BusinessLayer.CashRegister.Model;
using BusinessLayer.CashRegister.Services;
using LanveRo;
using IxnoVio.Helper;
using Model;

namespace IxnoVio
{
    public partial class FrmFastSales : System.Windows.Forms.Form
    {


        public bool PaymentStart(OrderResponse response, EnumEntity paymentEntity, BillingInformation billingInformation = null)
        {
            LoadingHelper.CallLoading(true);
            // A bonus card is sent as a loyalty payment through the bank method, a card (POS) sale
            // as a POS payment and any other entity as a normal one, both cash-or-credit.
            PaymentRequest paymentRequest = new PaymentRequest
            {
                SerialNo = UserInfo.SeriNo,
                OrderCode = response.OrderCode,
                TotalAmount = response.TotalAmount,
                IsPartial = response.IsPartial,
                PartialType = "AMOUNT",
                PaymentType = paymentEntity == EnumEntity.BonusCard ? EntityPaymentType.Loyalty.ToDescriptionString() : paymentEntity == EnumEntity.Pos ? EntityPaymentType.Kredi.ToDescriptionString() : EntityPaymentType.Normal.ToDescriptionString(),
                PaymentMethod = paymentEntity == EnumEntity.BonusCard ? EntityPaymentMethod.Bank.ToDescriptionString() : EntityPaymentMethod.CashOrCredit.ToDescriptionString(),
                BillingInformation = billingInformation
            };


            PaymentResponse result = CashRegisterManager.Instance.PaymentStart(paymentRequest);
            // A null status means the start call itself failed, so the loading indicator is closed
            // before the error box appears.
            if (result.Status == null)
            {
                LoadingHelper.CallLoading(false);
                MyMessageBox.MyMboxError(result.Message);
                return false;
            }

            if (result.Status == EntityPaymentResult.WaitForPayment.ToDescriptionString())
            {
                // The transaction is recorded before polling starts.
                CashRegisterHelper.WriteTransInfo(response.OrderCode, response.TotalAmount, result.TransactionId);
                Thread.Sleep(200);
                DateTime pollEnd = DateTime.Now.AddSeconds(60);
                while (DateTime.Now < pollEnd)
                {
                    result = CashRegisterManager.Instance.PaymentResult(response.OrderCode);

                    // Polling continues while the status is null or WaitForPayment, for at most a minute;
                    // a payment still open then counts as failed.
                    if (result.Status != null && result.Status != EntityPaymentResult.WaitForPayment.ToDescriptionString())
                    {
                        // The leftover of a partial order is charged by credit on the same request, with
                        // only the payment type, method and amount changed, once the first part is paid;
                        // the payment then stands or falls with the leftover's result.
                        if (response.IsPartial && response.RemainderAmount > 0 && result.Status == EntityPaymentResult.Success.ToDescriptionString())
                        {
                            Thread.Sleep(1000);
                            paymentRequest.PaymentType = EntityPaymentType.Loyalty.ToDescriptionString();
                            paymentRequest.PaymentMethod = EntityPaymentMethod.Credit.ToDescriptionString();
                            paymentRequest.TotalAmount = response.RemainderAmount;
                            result = CashRegisterManager.Instance.PaymentStart(paymentRequest);
                            Thread.Sleep(2000);
                            if (result.Status != null)
                                result = CashRegisterManager.Instance.PaymentResult(response.OrderCode);
                        }

                        break;
                    }

                    Thread.Sleep(1000);
                }
            }

            LoadingHelper.CallLoading(false);
            return EntityPaymentResult.Success.ToDescriptionString().Equals(result.Status);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

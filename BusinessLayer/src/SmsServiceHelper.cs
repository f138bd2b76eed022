/*
 * Supports SMS sending by mapping provider error codes to user messages, supplying default message
 * templates per title, and building and sending a balance notice to a customer. SendSms checks the
 * first address's phone, loads company SMS settings and a configured template, fills it in, and
 * hands the request to the provider chosen by SmsServiceManager.
 */
using BusinessLayer.NetGsm;
using LanveRo;
using Model;
using System;

namespace BusinessLayer
{
    public  static class SmsServiceHelper
    {
        /// <summary>
        /// Codes "20", "30" and "40" get specific Turkish messages; any other reply, including an
        /// empty one, gets the generic system error text.
        /// </summary>
        internal static string KontrolErrorMessage(string response)
        {
            if (response=="20")
            {
                return "Standart maksimum mesaj karakter sayısını geçtiniz.(Standart maksimum karakter sayısı 917 dir.)";
            }
            else if (response == "30")
            {
                return "Geçersiz kullanıcı adı, şifre veya yetkisiz kullanıcı";
            }
            else if (response == "40")
            {
                return "Mesaj başlığınızın (gönderici adınızın) sistemde tanımlı değildir. ";
            }


            return "Sistem hatası";
        }

        /// <summary>
        /// Templates take three placeholders: {0} the customer name, {1} the amount and {2} the new
        /// balance. An unknown title returns a fixed error text rather than a template.
        /// </summary>
        public static string GetDefaultSmsMessage(SmsTitle entity)
        {
             if (entity == SmsTitle.Collection)
            {
                return "Sayın {0}, {1} TL'lik tahsilat işlemini başarılı bir şekilde yapılmıştır. Yeni Bakiyeniz {2} TL'dir.";
            }
            else if (entity == SmsTitle.Sales)
            {
                return "Sayın {0}, {1} TL'lik satış işlemini başarılı bir şekilde yapılmıştır. Yeni Bakiyeniz {2} TL'dir.";
            }
            else if (entity == SmsTitle.Purchase)
            {
                return "Sayın {0}, {1} TL'lik satış işlemini başarılı bir şekilde yapılmıştır. Yeni Bakiyeniz {2} TL'dir.";
            }
            return "Hatalı başlık";
        }

        public  static ESmsResponse SendSms(ECustomer  customer)
        {
            // Sends with an amount of 0.
            return SendSms(customer, 0);
        }

        public static ESmsResponse SendSms(ECustomer customer,double debt)
        {
            ESmsResponse eSmsResponse = new ESmsResponse();

            // Only the first address's Tel is checked and used, so the customer needs at least one
            // address.
            if (!customer.ListAddress[0].Tel.IsPhoneNumber())
            {
                eSmsResponse.Error = "SMS Gönderilerken hata oluştu: Telefon numarası hatalı";
                return eSmsResponse;
            }

            ESmsRequest eSmsRequest = new ESmsRequest();
            eSmsRequest.ECompanySmsInfo= ECompanySmsInfo.GetCompanySmsInfo();

            // The template always comes from the Collection title entry; a null result means none
            // is configured, and nothing is sent.
            ECompanySmsTitle eCompanySmsTitle = ECompanySmsTitle.GetCompanySmsTitle(SmsTitle.Collection);

            if (eCompanySmsTitle==null)
            {
                eSmsResponse.Error = "SMS Gönderilerken hata oluştu: Tanımlı SMS başlığı bulunamadı";
                return eSmsResponse;
            }

            // The stored template is filled as {0} = CustomerName, {1} = debt, {2} = Balance, so a
            // debt of 150 puts "150" in the amount slot under the current culture's formatting.
            eSmsRequest.Message = String.Format(eCompanySmsTitle.Message, customer.CustomerName, debt, customer.Balance);
            eSmsRequest.Gsm = new string[1];
            eSmsRequest.Gsm[0] = customer.ListAddress[0].Tel;
            eSmsResponse = SmsServiceManager.Instance.SendSms(eSmsRequest);
            
            return eSmsResponse;
        }
    }
}

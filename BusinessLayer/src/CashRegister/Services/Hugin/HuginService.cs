/*
 * Drives a Hugin fiscal printer over TCP as a cash register. Login opens the connection and pairs
 * the printer, and the other methods then call Helper.printer: CreateOrder prints a header and the
 * product lines as JSON, PaymentStart records a payment, PaymentResult closes the receipt and
 * CancelOrder voids it. Helper.printer is assigned here only during pairing, so Login must run
 * first. Errors are returned in each response's Message rather than thrown.
 */
using BusinessLayer.CashRegister.Helper;
using BusinessLayer.CashRegister.Model;
using Hugin.Common;
using Hugin.POS.CompactPrinter.FP300;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using static Model.EnumHelper;

namespace BusinessLayer.CashRegister.Services.Hugin
{
    public class HuginService : ICashRegisterBase
    {
        /// <summary>
        /// Static, so a HuginService rebuilt by CashRegisterManager keeps using the connection
        /// opened by an earlier Login.
        /// </summary>
        private static IConnection conn;
        public IConnection Connection { get => conn; set => conn = value; }
        /// <summary>
        /// Returns an empty response on success; any port, connection or pairing exception ends up
        /// only in Message.
        /// </summary>
        public LoginResponse Login(LoginRequest loginRequest)
        {
            LoginResponse loginResponse = new LoginResponse();
            try
            {
                int port = Convert.ToInt32(loginRequest.DevicePort);
                Connection = new TCPConnection(loginRequest.DeviceIpAddress, port);
                Connection.Open();
                MatchExDevice(loginRequest);
            }
            catch (Exception ex)
            {
                loginResponse.Message = ex.Message;       
            }
            return loginResponse;
        }

        /// <summary>
        /// order_code is not read; whichever receipt is open on the printer is voided, and
        /// exceptions are discarded.
        /// </summary>
        public void CancelOrder(string order_code)
        {
            try
            {
                var ret = new CPResponse(Helper.printer.VoidReceipt());
            }
            catch (Exception ex)
            {
            }
        }

        public OrderResponse CreateOrder(OrderRequest orderRequest)
        {
            OrderResponse orderResponse = new OrderResponse();
            try
            {
                CPResponse ret = null;
                // Without billing information a plain header is printed; otherwise the header
                // carries the billing Identity and the order date, which Convert.ToDateTime must
                // be able to parse.
                if (orderRequest.BillingInformation == null) 
                    ret = new CPResponse(Helper.printer.PrintDocumentHeader()); 
                else
                    ret = new CPResponse(Helper.printer.PrintDocumentHeader(0, orderRequest.BillingInformation.Identity, "ASD", Convert.ToDateTime(orderRequest.OrderDate)));

                if (ret.ErrorCode == 0)
                {
                    // The first response parameter becomes the order code; the next one is read
                    // into fisno.
                    orderResponse.OrderCode = ret.GetNextParam();
                    String fisno = "FİŞ NO".PadRight(12, ' ') + ":" + ret.GetNextParam();
                    JSONDocument jsonDocument = new JSONDocument();
                    jsonDocument.FiscalItems = new List<Fiscalitem>();
                    // Products map one-to-one; for example Unit "KG" gives Status 1, and the tax
                    // rate becomes a printer department through CashRegisterHelper.TaxDeptId. A
                    // null Unit throws, and the order fails with that message.
                    foreach (var item in orderRequest.Products)
                    {
                        jsonDocument.FiscalItems.Add(new Fiscalitem()
                        {
                            Id = 0,
                            Name = item.Title,
                            Price = Convert.ToDecimal(item.Price),
                            Quantity = Convert.ToDecimal(item.Quantity),
                            Status = item.Unit.Contains("KG")?1:0,
                            DeptId = CashRegisterHelper.TaxDeptId(item.TaxRate)
                        });
                    }
                    string json = JsonConvert.SerializeObject(jsonDocument);
                    // Completed is set only when both the header and the item document were
                    // accepted with ErrorCode 0.
                    ret = new CPResponse(Helper.printer.PrintJSONDocument(json));
                    if (ret.ErrorCode == 0)
                    {
                        orderResponse.Completed = true;
                    }
                    else
                    {
                        orderResponse.Message = ret.ErrorMessage;
                    }
                    
                }
                else orderResponse.Message = ret.ErrorMessage;
            }
            catch (Exception ex)
            {
                orderResponse.Message = ex.Message;
            }
            return orderResponse;
        }

        /// <summary>
        /// orderCode is not read; closing the open receipt finishes the sale, and its first
        /// response parameter becomes TransactionId. On a non-zero ErrorCode nothing is set.
        /// </summary>
        public PaymentResponse PaymentResult(string orderCode)
        {
            PaymentResponse paymentResponse = new PaymentResponse();
            try
            {
                CPResponse ret = new CPResponse(Helper.printer.CloseReceipt(false));
                if (ret.ErrorCode == 0)
                {
                    paymentResponse.TransactionId = ret.GetNextParam();
                    paymentResponse.Status = global::Model.EntityPaymentResult.Success.ToDescriptionString();
                }
            }
            catch (Exception ex)
            {
                paymentResponse.Message = ex.Message;
            }
            return paymentResponse;
        }

        public PaymentResponse PaymentStart(PaymentRequest paymentRequest)
        {
            PaymentResponse paymentResponse = new PaymentResponse();

            try
            {
                // Payment type "POS" maps to payment index 1 and any other string to 0; currency
                // -1 and the total amount go to the printer unchanged.
                int payId = paymentRequest.PaymentType == "POS" ? 1 : 0;
                int currencyType = -1;
                decimal totalAmount = Convert.ToDecimal(paymentRequest.TotalAmount);
                var ret = new CPResponse(Helper.printer.PrintPayment(payId, currencyType, totalAmount));
                if (ret.ErrorCode == 0)
                {
                    // The order code is echoed as TransactionId, and the status stays
                    // WaitForPayment until PaymentResult closes the receipt.
                    paymentResponse.TransactionId = paymentRequest.OrderCode;
                    paymentResponse.Status = global::Model.EntityPaymentResult.WaitForPayment.ToDescriptionString();
                }
                else
                {
                    paymentResponse.Message = ret.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                paymentResponse.Message = ex.Message;
            }

            return paymentResponse;
        }

        /// <summary>
        /// Builds the DeviceInfo the printer pairs against and binds the printer to the current
        /// connection; nothing happens when the connection is not open.
        /// </summary>
        private void MatchExDevice(LoginRequest loginRequest)
        {
            Helper.SetFiscalId(loginRequest.DeviceSeriNo);
            
            DeviceInfo dv = new DeviceInfo();
            dv.IP = IPAddress.Parse(Helper.GetIPAddress());
            dv.IPProtocol =IPProtocol.TCP;
            dv.Brand = "HUGIN";
            dv.Model = "HUGIN COMPACT";
            dv.Port = Convert.ToInt32(loginRequest.DevicePort);
            // The serial number is left-padded to eight digits, e.g. "1234" becomes "00001234".
            dv.TerminalNo = loginRequest.DeviceSeriNo.PadLeft(8,'0');
            
            dv.Version = new FileInfo(Assembly.GetExecutingAssembly().Location).LastWriteTime.ToShortDateString();
            
            try
            {
                // First eight characters of an MD5 of Helper.GetMBId(); if that fails, a fixed
                // value is used instead.
                dv.SerialNum = Helper.CreateMD5(Helper.GetMBId()).Substring(0, 8);     
            }
            catch
            {
                dv.SerialNum = "ABCD1234";
            }

            if (conn.IsOpen)
            {
                // Once paired, a new connection only needs to be attached to the existing printer,
                // so Connect is skipped.
                if (Helper.isMatchedBefore)
                {
                    Helper.printer.SetCommObject(conn.ToObject());
                }
                else
                {
                    try
                    {
                        Helper.printer = new CompactPrinter();
                        Helper.printer.FiscalRegisterNo = Helper.fiscalId;
                        //eşleme yapılamadı.
                        if (!Helper.printer.Connect(conn.ToObject(), dv))
                        {
                            throw new OperationCanceledException("EŞLEME YAPILAMADI");
                        }
                        // The connection's buffer size is aligned with the printer's reported
                        // buffer size before the printer is bound to it.
                        if (Helper.printer.PrinterBufferSize != conn.BufferSize)
                        {
                            conn.BufferSize = Helper.printer.PrinterBufferSize;
                        }

                        Helper.printer.SetCommObject(conn.ToObject());

                        // Set only after Connect succeeded, so a failed pairing is retried on the
                        // next Login.
                        Helper.isMatchedBefore = true;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }
    }
}

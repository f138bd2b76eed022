// Stand-in for Hugin.POS.CompactPrinter.FP300 of the Hugin FP300 fiscal-printer SDK (vendor DLL, not served).
// It acts as the device: one receipt at a time (header, items, payments, close or void), an electronic
// journal of every finished receipt, and replies "0|param|…" on success or "code|message" on error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Hugin.Common;
using Newtonsoft.Json.Linq;

namespace Hugin.POS.CompactPrinter.FP300
{
    public interface ICompactPrinter
    {
        string FiscalRegisterNo { get; set; }
        int PrinterBufferSize { get; }
        bool Connect(object commObj, DeviceInfo deviceInfo);
        void SetCommObject(object commObj);
        string PrintDocumentHeader();
        string PrintDocumentHeader(int docType, string tckn, string docSerial, DateTime docDateTime);
        string PrintJSONDocument(string jsonDocument);
        string PrintPayment(int paymentType, int index, decimal paidTotal);
        string CloseReceipt(bool slipCopy);
        string VoidReceipt();
    }

    public class CompactPrinter : ICompactPrinter
    {
        /// <summary>
        /// The device's electronic journal: the printed text of every closed or voided receipt.
        /// </summary>
        public static readonly List<string> Journal = new List<string>();
        static int receiptNo;
        static readonly int zNo = 1;
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        object comm;
        DeviceInfo device;
        StringBuilder receipt;
        decimal total, paid;

        public string FiscalRegisterNo { get; set; }

        public int PrinterBufferSize => 1024;

        public bool Connect(object commObj, DeviceInfo deviceInfo)
        {
            // Connect here only checks that both arguments and FiscalRegisterNo are set and keeps
            // them; nothing is exchanged with a device, whereas the SDK's Connect talks to the
            // printer over the given connection.
            if (commObj == null || deviceInfo == null || string.IsNullOrEmpty(FiscalRegisterNo))
                return false;
            comm = commObj;
            device = deviceInfo;
            return true;
        }

        public void SetCommObject(object commObj)
        {
            comm = commObj;
        }

        public string PrintDocumentHeader()
        {
            return Header(null);
        }

        public string PrintDocumentHeader(int docType, string tckn, string docSerial, DateTime docDateTime)
        {
            return Header($"TCKN/VKN: {tckn}  SERİ: {docSerial}  TARİH: {docDateTime:dd.MM.yyyy}");
        }

        string Header(string info)
        {
            if (comm == null || device == null)
                return Error(1, "YAZARKASA BAĞLI DEĞİL");
            if (receipt != null)
                return Error(2, "AÇIK FİŞ VAR");
            receiptNo++;
            total = paid = 0;
            receipt = new StringBuilder().AppendLine($"{device.Brand} {device.Model}  MALİ NO: {FiscalRegisterNo}").AppendLine($"Z NO: {zNo}  FİŞ NO: {receiptNo}");
            if (info != null)
                receipt.AppendLine(info);
            return $"0|{DocumentId}|{receiptNo}";
        }

        string DocumentId => zNo.ToString("D4") + receiptNo.ToString("D4");

        public string PrintJSONDocument(string jsonDocument)
        {
            if (receipt == null)
                return Error(3, "AÇIK FİŞ YOK");
            var items = (JObject.Parse(jsonDocument)["FiscalItems"] ?? new JArray()).ToList();
            if (items.Any(i => (decimal)i["Quantity"] <= 0 || (decimal)i["Price"] < 0 || (int)i["DeptId"] < 1 || (int)i["DeptId"] > 8))
                return Error(4, "GEÇERSİZ SATIR");
            foreach (var item in items)
            {
                decimal amount = (decimal)item["Quantity"] * (decimal)item["Price"];
                total += amount;
                receipt.AppendLine(string.Format(inv, "{0}  {1:0.###} x {2:F2}  KDV{3}  {4:F2}", item["Name"], (decimal)item["Quantity"], (decimal)item["Price"], item["DeptId"], amount));
            }
            return string.Format(inv, "0|{0}|{1:F2}", items.Count, total);
        }

        public string PrintPayment(int paymentType, int index, decimal paidTotal)
        {
            if (receipt == null)
                return Error(3, "AÇIK FİŞ YOK");
            if (total == 0)
                return Error(5, "SATIŞ YOK");
            if (paidTotal <= 0)
                return Error(6, "GEÇERSİZ TUTAR");
            paid += paidTotal;
            receipt.AppendLine(string.Format(inv, "{0}  {1:F2}", paymentType == 1 ? "KREDİ KARTI" : "NAKİT", paidTotal));
            return string.Format(inv, "0|{0:F2}|{1:F2}", Math.Max(0, total - paid), Math.Max(0, paid - total));
        }

        public string CloseReceipt(bool slipCopy)
        {
            if (receipt == null)
                return Error(3, "AÇIK FİŞ YOK");
            if (paid < total)
                return Error(7, "ÖDEME TAMAMLANMADI");
            receipt.AppendLine(string.Format(inv, "TOPLAM  {0:F2}", total)).AppendLine(string.Format(inv, "PARA ÜSTÜ  {0:F2}", paid - total)).AppendLine("MALİ FİŞ");
            return Finish();
        }

        public string VoidReceipt()
        {
            if (receipt == null)
                return Error(3, "AÇIK FİŞ YOK");
            receipt.AppendLine("FİŞ İPTAL EDİLDİ");
            return Finish();
        }

        string Finish()
        {
            lock (Journal)
                Journal.Add(receipt.ToString());
            receipt = null;
            return "0|" + DocumentId;
        }

        static string Error(int code, string message)
        {
            return code + "|" + message;
        }
    }
}

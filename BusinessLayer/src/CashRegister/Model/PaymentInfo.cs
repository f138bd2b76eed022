/*
 * Mutable record of one payment: type Nakit, zero paid and EFT off by default.
 */
using System;

namespace BusinessLayer.CashRegister.Model
{
    public class PaymentInfo
    {
        public global::Model.EntityPaymentType Type = global::Model.EntityPaymentType.Nakit;
        public int Index;
        public decimal PaidTotal = 0.00M;
        public bool viaByEFT = false;
    }
}

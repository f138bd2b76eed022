namespace Model
{
    /// <summary>
    /// EntityGroup rows: each value is an EntityGroupID, the name its Name.
    /// </summary>
    public enum EnumEntityGroup
    {
        ParaBirimleri = 1,
        OdemeTipleri = 2,
        BankaTipleri = 3,
        TicariIslemAdlari = 4,
        EvrakTipi = 5,
        Ortam = 6,
        EDonusumDurumu = 7,
        Lokasyon = 8,
        StokKontrolu = 9,
        CariIslemTipleri = 10,
        MaasIslemTipi = 11,
        MaasArizaIzinTipi = 12,
        KanGruplari = 13,
        EgitimDurumu = 14,
        CekSenetTipleri = 15,
        CekSennetDurumlar = 16
    }

    /// <summary>
    /// Entity rows. A line "Name = id, // Group "Row name"" is one row Entity(EntityID, EntityGroupID, Name);
    /// a line "Name = Other," is another name for the same row (no row of its own). "// seed:" lines are
    /// rows the code reaches only through the pickers (EEntity by group), not by a name.
    /// Commerce transaction ids (TicariIslemAdlari) are the values of EnumCommerceTransactions.
    /// </summary>
    public enum EnumEntity
    {
        Open = 1,                       // OdemeTipleri "Açık Hesap"
        Receivables = Open,
        Customer = Open,
        BankPaid = 2,                   // OdemeTipleri "Banka"
        CreditCard = 3,                 // OdemeTipleri "Taksitli Satış"
        PaymentPlan = CreditCard,
        SalesDispatch = 4,              // OdemeTipleri "İrsaliye"
        PYM004 = 5,                     // OdemeTipleri "Depo Girişi"
        SalePlacementPayment = PYM004,
        EAr6 = 6,                       // EvrakTipi "E-Arşiv Fatura"
        EAR = EAr6,
        DV_TL = 7,                      // ParaBirimleri "TL"
        Currency = DV_TL,
        DV_USD = 8,                     // ParaBirimleri "USD"
        DV_EURO = 9,                    // ParaBirimleri "EURO"
        BonusCard = 10,                 // OdemeTipleri "Bonus Kart"
        RegularArchive = 11,            // Ortam "Satış Ekranı"
        Satis = 12,                     // Ortam "Hızlı Satış"
        ENV004 = 13,                    // Ortam "Depo Girişi"
        PeronalSpeceficCommerce = ENV004,
        // seed: 14, Ortam, "Mobil"
        Pos = 16,                       // BankaTipleri "POS"
        POS = Pos,
        PosAmount = Pos,
        // seed: 17, BankaTipleri, "Kredi Kartı Ödemesi"
        AddBankTransfer = 18,           // BankaTipleri "Havale/EFT"
        BankTHavale = AddBankTransfer,
        Cash = 19,                      // OdemeTipleri "Nakit"
        AmountIn = Cash,
        SalesInvoice = Cash,            // FrmSalesAndBuy F2 = "Peşin [F2]"
        NakitOdeme = Cash,
        AddBankTransaction = 20,        // BankaTipleri "Para Yatırma/Çekme"
        // seed: 21, BankaTipleri, "Kredi Kartı Harcaması"
        BankHavale = 22,                // BankaTipleri "POS ile Taksit Tahsilatı"
        CashCollection = 39,            // TicariIslemAdlari "Tahsilat"
        CashPaid = 40,                  // TicariIslemAdlari "Ödeme"
        Vade_satıs = 36,                // TicariIslemAdlari "Vadeli Satış"
        Vade_alıs = 37,                 // TicariIslemAdlari "Vadeli Alış"
        EFatura = 41,                   // EvrakTipi "E-Fatura"
        // seed: 42, EvrakTipi, "Satış Faturası"
        // seed: 43, EvrakTipi, "Sevk İrsaliyesi"
        FaturaSatislar = 44,            // EvrakTipi "Hızlı Satış"
        InventoryTransfer = 51,         // TicariIslemAdlari "Stok Transfer"
        StockTransaction = InventoryTransfer,
        KadikoyKasa = 60,               // Lokasyon "Kasa"
        Nakit = 61,                     // Lokasyon "Nakit"
        OtherCity = 62,                 // Lokasyon "Diğer"
        CommonSavings = 63,             // Lokasyon "POS ile Taksit Tahsilatı"
        ticariIslemDekontAcikTaksitOdemesiCreditCard = CommonSavings,
        ticariIslemFaturaAcikEksiltilsin = 64, // Lokasyon "Fatura Açık"
        database_modul21 = 65,          // Lokasyon "POS"
        database_modul38 = 66,          // Lokasyon "Peşinat"
        commerce = 70,                  // CariIslemTipleri "Ticari İşlem"
        Taksit = commerce,
        database_modul32 = 71,          // CariIslemTipleri "POS Cari"
        kasaPosCikan = 72,              // CariIslemTipleri "Kasa POS Çıkan"
        EArAndApAccount = 73,           // CariIslemTipleri "Peşinat"
        EDebt = 74,                     // CariIslemTipleri "Peşinat Borç"
        EReceivable = 75,               // CariIslemTipleri "Peşinat Alacak"
        _DepositPayment = 76,           // CariIslemTipleri "POS Ödemesi"
        Taksit_Tahsilat = 77,           // CariIslemTipleri "Taksit Tahsilatı"
        ticariIslemDekontAcikSatis = Taksit_Tahsilat,
        Taksit_Odeme = 78,              // CariIslemTipleri "Taksit Ödemesi"
        ticariIslemDekontAcikSatisIade = Taksit_Odeme,
        CustomerFormTransferAccountToCustomer = 79, // CariIslemTipleri "Devir"
        CustomerPaymentCollectionReportTransfer = CustomerFormTransferAccountToCustomer,
        CustomerFormTransferAccountToReceivableDebtReceiptCustomer = 80, // CariIslemTipleri "Alacak-Borç Dekontu"
        CustomerPaymentCollectionReport = 81, // CariIslemTipleri "Tahsilat/Ödeme"
        Cek = 82,                       // CariIslemTipleri "Çek/Senet"
        CanliStokKontroluYapilmasin = 90, // StokKontrolu "Stok Kontrolü Yapılmasın"
        AsDisabled = CanliStokKontroluYapilmasin,
        CanliStokKontroluUyari = 91,    // StokKontrolu "Stok Yoksa Uyar"
        InventoryControl = CanliStokKontroluUyari,
        CanliStokKontroluEngelle = 92,  // StokKontrolu "Stok Yoksa Satışı Engelle"
        InventoryControlToForceSale = CanliStokKontroluEngelle,
        Hakedis = 100,                  // MaasIslemTipi "Hakediş"
        // seed: 101, MaasIslemTipi, "Maaş Ödemesi"
        // seed: 102, MaasIslemTipi, "Avans"
        // seed: 110, MaasArizaIzinTipi, "Yıllık İzin"
        // seed: 111, MaasArizaIzinTipi, "Raporlu"
        // seed: 112, MaasArizaIzinTipi, "Mazeret İzni"
        // seed: 113, MaasArizaIzinTipi, "Devamsızlık"
        // seed: 120, KanGruplari, "0 Rh+"
        // seed: 121, KanGruplari, "0 Rh-"
        // seed: 122, KanGruplari, "A Rh+"
        // seed: 123, KanGruplari, "A Rh-"
        // seed: 124, KanGruplari, "B Rh+"
        // seed: 125, KanGruplari, "B Rh-"
        // seed: 126, KanGruplari, "AB Rh+"
        // seed: 127, KanGruplari, "AB Rh-"
        // seed: 130, EgitimDurumu, "İlkokul"
        // seed: 131, EgitimDurumu, "Ortaokul"
        // seed: 132, EgitimDurumu, "Lise"
        // seed: 133, EgitimDurumu, "Ön Lisans"
        // seed: 134, EgitimDurumu, "Lisans"
        // seed: 135, EgitimDurumu, "Yüksek Lisans"
        // seed: 140, CekSenetTipleri, "Müşteri Çeki"
        // seed: 141, CekSenetTipleri, "Müşteri Senedi"
        // seed: 142, CekSenetTipleri, "Firma Çeki"
        // seed: 143, CekSenetTipleri, "Firma Senedi"
        // seed: 150, CekSennetDurumlar, "Portföyde"
        // seed: 151, CekSennetDurumlar, "Tahsil Edildi"
        // seed: 152, CekSennetDurumlar, "Ciro Edildi"
        // seed: 153, CekSennetDurumlar, "Karşılıksız"
        // seed: 156, EDonusumDurumu, "E-Dönüşüm Gönderilecek"
        // seed: 157, EDonusumDurumu, "Yazarkasa"
        WaitingERPApproval = 158        // EDonusumDurumu "ERP Onayı Bekleniyor"
    }

    /// <summary>
    /// Commerce.TransactionEntityID: the ids of the TicariIslemAdlari Entity rows (30-35, 51, 52 make account rows).
    /// </summary>
    public enum EnumCommerceTransactions
    {
        OpeningAmount = 30,             // TicariIslemAdlari "Depo Miktar Girişi"
        Satis = 31,                     // TicariIslemAdlari "Satış"
        SNT31 = Satis,
        Sales = Satis,
        SalesBill = Satis,
        SalesInvoice = Satis,
        SalesReceipt = Satis,
        CustomerInvoice = Satis,
        einvoice = Satis,
        Alis = 32,                      // TicariIslemAdlari "Alış"
        Buy = Alis,
        BuyInvoice = Alis,
        PurchaseInvoice = Alis,
        awaybill = Alis,
        PurchasePeturnInvoice = 33,     // TicariIslemAdlari "Alış İade"
        PurchaseReturn = PurchasePeturnInvoice,
        ReturnBuy = PurchasePeturnInvoice,
        BuyReturn = PurchasePeturnInvoice,
        OnMuhasebe = 34,                // TicariIslemAdlari "Hızlı Satış"
        SalesPeturnInvoice = 35,        // TicariIslemAdlari "Satış İade"
        ReturnSales = SalesPeturnInvoice,
        Return = SalesPeturnInvoice,
        FastReturn = SalesPeturnInvoice,
        Vade_satıs = (int)EnumEntity.Vade_satıs,
        Vade_alıs = (int)EnumEntity.Vade_alıs,
        SalesOrder = 38,                // TicariIslemAdlari "Sipariş"
        Order = SalesOrder,
        Siparis = SalesOrder,
        TAHSILAT = (int)EnumEntity.CashCollection,
        InventoryTransfer = (int)EnumEntity.InventoryTransfer,
        BranchTheTransfer = InventoryTransfer,
        Addition = 52,                  // TicariIslemAdlari "Adisyon"
        Waybill = 53                    // TicariIslemAdlari "İrsaliye"
    }
}

namespace LanveRo
{
    /// <summary>
    /// The user authorities. Each value is the EntityID of its Entity row (entity group 100,
    /// "Yetkiler"); the row's main menu (MainID in ViewUserAuthority) is the value rounded down to
    /// the hundred, which is the Entity row of that menu: 1000 Stok, 1100 Satış ve Alış, 1200 Cari,
    /// 1300 Kasa, 1400 Banka, 1500 Çek-Senet ve Taksit, 1600 Ayarlar.
    /// </summary>
    public enum UserAuthorityEntity
    {
        StokKartEkle = 1001,
        StokKartDuzenle = 1002,
        StokKartSil = 1003,
        StokKartListesiGoruntuleme = 1004,
        BirimKategoriMarkaTanimlamalariYapma = 1005,
        TopluFiyatGuncelleme = 1006,
        StokSayimiYapma = 1007,
        StokSayimRaporuGoruntuleme = 1008,
        StokTransferiYapma = 1009,
        StokTransferRaporuGoruntuleme = 1010,
        CanliStoğuSifirlama = 1011,
        AlisFiyatiGoruntuleme = 1012,

        SatisFaturasi = 1101,
        SatisIade = 1102,
        AlisFaturasi = 1103,
        AlisIade = 1104,
        SiparisEkle = 1105,
        SatisRaporuGoruntule = 1106,
        AlisRaporuGoruntule = 1107,
        SatisKaraZaraRaporu = 1108,
        SatisEkranindaIskontoUygulama = 1109,

        CariKartiEkle = 1201,
        CariKartLitesiGoruntule = 1202,
        CariFiyatTanimlama = 1203,
        CariDevirIslemi = 1204,
        CariEkstreRaporuGoruntuleme = 1205,
        CariEkstreRaporuSilme = 1206,
        CariAlacakBorcRaporlari = 1207,
        CariNakitTahsilatveodeme = 1208,

        GunlukKasa = 1301,
        GunlukGenelKasa = 1302,
        GenelToplamlar = 1303,
        GelirGiderKartiEkle = 1304,
        GelirGiderRaporuGoruntuleme = 1305,
        ParaYatirParaCek = 1306,
        SubelerArasiParaTransferiYapma = 1307,

        BankaHesabiEkle = 1401,
        BankaIslemRaporuGoruntuleme = 1402,
        BankalarArasiParaTransferi = 1403,
        KrediKartiEkle = 1404,
        KrediKartiIleOdeme = 1405,
        PosEkle = 1406,
        PosileTahsilat = 1407,
        GelenHavale = 1408,

        CekSenetEklemeIslemleri = 1501,
        CekSenetRaporuGoruntule = 1502,
        TaksitTanimla = 1503,
        TaksitTahsilEtOde = 1504,

        SmsFirmaAyarlariDuzenleme = 1601,
        YetkilerAnaMenusu = 1602
    }
}

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BusinessLayer.EFatura;
using LanveRo;
using Model;

namespace BusinessLayer
{
    public static class TransformationManagerHelper
    {
        /// <summary>
        /// Set from the company's e-invoice provider when the main form opens.
        /// </summary>
        public static TransformationType TransformationType { get; set; } = TransformationType.EdmWsdl;

        static readonly CultureInfo tr = new CultureInfo("tr-TR");

        /// <summary>
        /// Checked in this order, so a failed or cancelled status is not read as a success.
        /// </summary>
        static readonly string[][] portalStatus =
        {
            new[] { "FAIL", "Hatalı" }, new[] { "ERROR", "Hatalı" }, new[] { "CANCEL", "İptal Edildi" },
            new[] { "REJECT", "Reddedildi" }, new[] { "ACCEPT", "Kabul Edildi" }, new[] { "WAIT", "Yanıt Bekleniyor" },
            new[] { "PROCESSING", "İşleniyor" }, new[] { "SUCCEED", "Başarılı" }
        };

        /// <summary>
        /// Turkish text of a provider portal status; an unknown status is returned as it is.
        /// </summary>
        public static string GetPortalStatusTR(string status)
        {
            if (string.IsNullOrEmpty(status))
                return "";
            var found = portalStatus.FirstOrDefault(s => status.ToUpperInvariant().Contains(s[0]));
            return found == null ? status : found[1];
        }

        static readonly Dictionary<string, string> unitCodes = new Dictionary<string, string>
        {
            { "ADET", "C62" }, { "AD", "C62" }, { "KG", "KGM" }, { "KİLOGRAM", "KGM" }, { "GR", "GRM" }, { "GRAM", "GRM" },
            { "TON", "TNE" }, { "LT", "LTR" }, { "LİTRE", "LTR" }, { "MT", "MTR" }, { "METRE", "MTR" }, { "CM", "CMT" },
            { "M2", "MTK" }, { "M3", "MTQ" }, { "PAKET", "PA" }, { "KOLİ", "BX" }, { "KUTU", "BX" }, { "SAAT", "HUR" },
            { "GÜN", "DAY" }, { "AY", "MON" }, { "YIL", "ANN" }, { "KWH", "KWH" }, { "DÜZİNE", "DZN" }, { "SET", "SET" }
        };

        /// <summary>
        /// UN/ECE code of the unit for the invoice line; an unknown or missing unit is sent as piece (C62).
        /// </summary>
        public static string GetUnitCode(EUnitDefinition unitDefinition)
        {
            string name = unitDefinition?.UnitDefinitionName?.Trim().ToUpper(tr);
            return name != null && unitCodes.TryGetValue(name, out string code) ? code : "C62";
        }

        /// <summary>
        /// Tax base (sum of SubTotal) per KDV rate.
        /// </summary>
        public static Dictionary<int, double> GetKDVMatrah(List<ECommerceDetail> details)
        {
            return (details ?? new List<ECommerceDetail>()).GroupBy(d => d.KDV.ToInt32()).ToDictionary(g => g.Key, g => g.Sum(d => d.SubTotal));
        }

        /// <summary>
        /// The first entry of a Hızlı receiver list as an EDM user; null for an empty or missing list.
        /// </summary>
        public static EFaturaEDM.GIBUSER ToGibUser(HizliService.GibUser[] gibUsers)
        {
            var user = gibUsers?.FirstOrDefault();
            return user == null ? null : new EFaturaEDM.GIBUSER { IDENTIFIER = user.Identifier, ALIAS = user.Alias, TITLE = user.Title };
        }

        /// <summary>
        /// KDV withholding (tevkifat) codes of the GİB code list.
        /// </summary>
        public static List<ETevkifat> GetTevkifatKodListesi => new List<ETevkifat>
        {
            new ETevkifat(601, "Yapım İşleri ile Bu İşlerle Birlikte İfa Edilen Mühendislik-Mimarlık ve Etüt-Proje Hizmetleri"),
            new ETevkifat(602, "Etüt, Plan-Proje, Danışmanlık, Denetim ve Benzeri Hizmetler"),
            new ETevkifat(603, "Makine, Teçhizat, Demirbaş ve Taşıtlara Ait Tadil, Bakım ve Onarım Hizmetleri"),
            new ETevkifat(604, "Yemek Servis Hizmeti"),
            new ETevkifat(605, "Organizasyon Hizmeti"),
            new ETevkifat(606, "İşgücü Temin Hizmetleri"),
            new ETevkifat(607, "Özel Güvenlik Hizmeti"),
            new ETevkifat(608, "Yapı Denetim Hizmetleri"),
            new ETevkifat(609, "Fason Olarak Yaptırılan Tekstil ve Konfeksiyon İşleri, Çanta ve Ayakkabı Dikim İşleri"),
            new ETevkifat(610, "Turistik Mağazalara Verilen Müşteri Bulma / Götürme Hizmetleri"),
            new ETevkifat(611, "Spor Kulüplerinin Yayın, Reklam ve İsim Hakkı Gelirlerine Konu İşlemleri"),
            new ETevkifat(612, "Temizlik Hizmeti"),
            new ETevkifat(613, "Çevre ve Bahçe Bakım Hizmetleri"),
            new ETevkifat(614, "Servis Taşımacılığı Hizmeti"),
            new ETevkifat(615, "Her Türlü Baskı ve Basım Hizmetleri"),
            new ETevkifat(616, "Diğer Hizmetler"),
            new ETevkifat(617, "Hurda Metalden Elde Edilen Külçe Teslimleri"),
            new ETevkifat(618, "Hurda Metalden Elde Edilenler Dışındaki Bakır, Çinko, Alüminyum Külçe Teslimleri"),
            new ETevkifat(619, "Bakır, Çinko ve Alüminyum Ürünlerinin Teslimi"),
            new ETevkifat(620, "İstisnadan Vazgeçenlerin Hurda ve Atık Teslimi"),
            new ETevkifat(621, "Metal, Plastik, Lastik, Kauçuk, Kağıt ve Cam Hurda ve Atıklardan Elde Edilen Hammadde Teslimi"),
            new ETevkifat(622, "Pamuk, Tiftik, Yün ve Yapağı ile Ham Post ve Deri Teslimleri"),
            new ETevkifat(623, "Ağaç ve Orman Ürünleri Teslimi"),
            new ETevkifat(624, "Yük Taşımacılığı Hizmeti"),
            new ETevkifat(625, "Ticari Reklam Hizmetleri"),
            new ETevkifat(626, "Diğer Teslimler"),
            new ETevkifat(627, "Demir-Çelik Ürünlerinin Teslimi")
        };
    }
}

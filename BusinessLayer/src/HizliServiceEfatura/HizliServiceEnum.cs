/*
 * Nested enums: ProfileId fixes its members at 1 and 3, while InvoiceTypeCode takes default values
 * from 0, SATIS through IHRACKAYITLI at 5.
 */
namespace BusinessLayer.HizliServiceEfatura {
    public class HizliServiceEnum {
        /// <summary>
        /// The service's application type: 1 e-Fatura, 3 e-Arşiv.
        /// </summary>
        public enum ProfileId {
            TEMELFATURA = 1,
            EARSIVFATURA = 3,
        }

        public enum InvoiceTypeCode {
            SATIS,
            IADE,
            TEVKIFAT,
            ISTISNA,
            OZELMATRAH,
            IHRACKAYITLI,
        }
    }
}

namespace BusinessLayer.GIBEArsiv.Models
{
    /// <summary>
    /// Fatura tipleri: SATIS et ALIS
    /// </summary>
    public enum FaturaTipi
    {
        /// <summary>
        /// Fatura Tipi: Satis
        /// </summary>
        Satis = 0,

        /// <summary>
        /// Fatura Tipi: Alis
        /// </summary>
        Alis = 1
    }
}

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Values of StokHareketleriOzet.SthEvrakCinsi: 0 is a delivery note (sevkiyat), 3 a purchase invoice.
    /// </summary>
    public enum EvrakCinsi
    {
        FATURA = 1,
        MALKABUL = 2
    }
}

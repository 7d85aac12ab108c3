namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Values of StokHareketleriOzet.SthEvrakCinsi; 0 is a delivery note (sevkiyat).
    /// </summary>
    public enum EvrakCinsi
    {
        FATURA = 1,
        MALKABUL = 2,
        ALISFATURA = 3
    }
}

namespace dalsanor.mobile.Models.Enums
{
    /// <summary>
    /// Values of Stoklar.StokDetayTakip; 0 means no batch or lot tracking.
    /// </summary>
    public enum StokDetayTakipTipi
    {
        PartiTakibi = 1,
        LotTakibi = 2
    }
}

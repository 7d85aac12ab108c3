/*
 * Explicit values run from 0 to 2, so a default-initialized field reads as Stok.
 */
namespace dalsanor.mobile.Models.Mobil
{
    public enum StokHareketSatirTipi
    {
        Stok = 0,
        Hizmet = 1,
        Masraf = 2
    }
}

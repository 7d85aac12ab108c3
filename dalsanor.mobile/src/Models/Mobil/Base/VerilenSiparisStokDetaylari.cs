namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// Line of a placed (purchase) order: the same fields as SiparisStokDetaylari, in its own table.
    /// </summary>
    public class VerilenSiparisStokDetaylari : SiparisStokDetaylari
    {
    }
}

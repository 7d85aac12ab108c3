namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Header of a placed (purchase) order: the same fields as Siparisler, in its own table.
    /// </summary>
    public class VerilenSiparisler : Siparisler
    {
    }
}

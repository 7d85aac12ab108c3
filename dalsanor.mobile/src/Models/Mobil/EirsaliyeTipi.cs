/*
 * Values start at 1, so an uninitialized field holds 0, which names no member.
 */
namespace dalsanor.mobile.Models.Mobil
{
    public enum EirsaliyeTipi
    {
        Sevk = 1,
        Matbudan = 2
    }
}

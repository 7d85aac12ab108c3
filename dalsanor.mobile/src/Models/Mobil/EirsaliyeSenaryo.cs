/*
 * Values start at 1, so default(EirsaliyeSenaryo), which is 0, matches no named member.
 */
namespace dalsanor.mobile.Models.Mobil
{
    public enum EirsaliyeSenaryo
    {
        TemelIrsaliye = 1,
        HalTipiIrsaliye = 2
    }
}

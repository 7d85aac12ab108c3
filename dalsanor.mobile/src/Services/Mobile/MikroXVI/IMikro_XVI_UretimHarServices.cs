/*
 * Service contract matching IMikro_XVI_UretimHarEndPoint's single save with a leading
 * PriorityType, returning the UretimHareketleri model in BaseResponse rather than a bool.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_UretimHarServices : IBaseService
    {
        // URETIM İRSALİYE SAVE
        Task<BaseResponse<UretimHareketleri>> PostMikroUretimHarSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, UretimHareketleri urt);
    }
}

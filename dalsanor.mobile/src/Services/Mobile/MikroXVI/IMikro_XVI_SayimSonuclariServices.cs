/*
 * Service contract that posts DepoSayimSonuclari with server, db, user, psw and email, and gets a
 * DepoSayimSonuclari back rather than just a bool.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_SayimSonuclariServices : IBaseService
    {
        // SAYIM SONUÇLARI
        Task<BaseResponse<DepoSayimSonuclari>> PostMikroSayimSonuclariSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, DepoSayimSonuclari sayim);
    }
}

/*
 * Service contract that reads one CariHesapPuan for a given carikodu, using the same server, db,
 * user, psw and email arguments as the sibling Mikro services.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_CariHesapPuanServices : IBaseService
    {
        // CARİ HESAP PUAN ÖZET
        Task<BaseResponse<CariHesapPuan>> GetCariHesapPuanAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string carikodu);
    }
}

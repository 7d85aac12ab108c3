/*
 * Service contract that saves a CariHesapAndAdress through server, db, user, psw and email, and
 * reports the outcome only as a bool inside BaseResponse.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_CariHesaplarServices : IBaseService
    {
        // CARİ HESAP SAVE
        Task<BaseResponse<bool>> SaveCariHesaplar(PriorityType priorityType, string server, string db, string user, string psw, string email, CariHesapAndAdress cari);
    }
}

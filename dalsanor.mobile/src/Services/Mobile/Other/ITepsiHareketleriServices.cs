/*
 * Service contract matching ITepsiHareketleriEndPoint: each of its two methods takes the
 * endpoint's arguments plus a leading PriorityType, saving one TepsiHareketleri or reading the
 * RprTepsiToplamCariDetayli list.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.Other
{
    public interface ITepsiHareketleriServices : IBaseService
    {
        // Tepsi Hareket Save
        Task<BaseResponse<TepsiHareketleri>> PostTepsiHareketSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, TepsiHareketleri tepsihar);
        // Toplu Tepsi Cari Detayli Raporu
        Task<BaseResponse<List<RprTepsiToplamCariDetayli>>> GetRprTepsiToplamCariDetayliAsync(PriorityType priorityType, string server, string db, string user, string psw);
    }
}

/*
 * Service contract that reads MagazaStoklar in pages by skip and take, for a database name alone
 * with no server or user credentials.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_MagazaServices : IBaseService
    {
        Task<BaseResponse<List<MagazaStoklar>>> GetMagazaStoklar(PriorityType priorityType, string db, int skip, int take);
    }
}

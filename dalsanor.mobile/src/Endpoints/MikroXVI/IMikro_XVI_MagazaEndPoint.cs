/*
 * Refit contract that reads store stock in pages; only the database name sits in the path, with no
 * server or credential segments, and skip and take pick the window.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_MagazaEndPoint
    {
        // MAGAZA STOKLARI (skip, take sorgu dizgisinde)
        [Get("/api/Mikro_XVI_Magaza/stoklar/{db}")]
        Task<BaseResponse<List<MagazaStoklar>>> GetMagazaStoklarEndPoint(string db, int skip, int take);
    }
}

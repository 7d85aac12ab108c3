/*
 * Refit client with a single parameterless GET that returns the VeriTabanlariBase list; unlike its
 * sibling endpoints, it puts no values into the route.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_VeriTabaniEndPoint
    {
        // VERITABANI LISTESI
        [Get("/api/Mikro_XVI_Veritabani/veritabanlari")]
        Task<BaseResponse<List<VeriTabanlariBase>>> GetMikroVeriTabanlariAsync();
    }
}

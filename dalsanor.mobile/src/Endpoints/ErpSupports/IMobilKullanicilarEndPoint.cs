/*
 * Refit contract for mobile user login: a GET whose path carries email, password and Mikro
 * database name, answered by a BaseResponse holding the user's base record.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil.Base;
using Refit;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.ErpSupports
{
    [Headers("Content-Type : application/json")]
    public interface IMobilKullanicilarEndPoint
    {
        // KULLANICI GIRIS (vkn bos olabilir, sorgu dizgisinde gider)
        [Get("/api/ErpSupports/MobilKullanicilar/login/{email}/{password}/{mikrodb}")]
        Task<BaseResponse<MobilKullanicilarBase>> GetMobilKullaniciBaseAsync(string email, string password, string mikrodb, string vkn);
    }
}

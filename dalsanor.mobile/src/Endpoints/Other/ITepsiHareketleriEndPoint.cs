/*
 * Refit client for TepsiHareketleri with two methods: a POST that sends one movement and gets that
 * model type back, and a GET that returns the RprTepsiToplamCariDetayli report list. Both routes
 * take server, db, user and psw as path segments, but unlike the Mikro stock routes they take no
 * email.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.Other
{
    [Headers("Content-Type : application/json")]
    public interface ITepsiHareketleriEndPoint
    {
        // TEPSI HAREKET KAYDET
        [Post("/api/TepsiHareketleri/save/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<TepsiHareketleri>> PostTepsiHareketSaveAsync(string server, string db, string user, string psw, [Body] TepsiHareketleri tepsihar);
        // TOPLU TEPSİ CARİ DETAYLI RAPORU GETİRME
        [Get("/api/TepsiHareketleri/tepsitoplamcari/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<List<RprTepsiToplamCariDetayli>>> GetRprTepsiToplamCariDetayliAsync(string server, string db, string user, string psw);
    }
}

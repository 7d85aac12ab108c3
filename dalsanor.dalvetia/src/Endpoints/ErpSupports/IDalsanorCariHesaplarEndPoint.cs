/*
 * Refit contract for the account calls. Refit generates the client, fills each route placeholder
 * from the parameter of the same name and wraps each reply in BaseResponse.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.modelentity.Utilities.Response;
using Refit;

namespace dalsanor.dalvetia.Endpoints.ErpSupports
{
	/// <summary>
	/// Applies to every method in the interface, so each request carries this JSON content type.
	/// </summary>
	[Headers("Content-Type : application/json")]
	public interface IDalsanorCariHesaplarEndPoint
	{
		/// <summary>
		/// The email and password go into the URL as path segments rather than in a body, so both
		/// become part of the route.
		/// </summary>
		[Get("/api/ErpSupports/DalsanorCariHesaplar/cari/{eposta}/{password}")]
		Task<BaseResponse<DalsanorCariHesaplar>> GetDalsanorCariHesaplarEndPoint(string eposta, string password);

		[Get("/api/ErpSupports/DalsanorCariHesaplar/cari/list/{carikodu}")]
		Task<BaseResponse<List<DalsanorCariHesaplar>>> GetDalsanorCariHesapListEndPoint(int carikodu);

		[Get("/api/ErpSupports/DalsanorCariHesaplar/cari/tools/{eposta}/{password}")]
		Task<BaseResponse<ToolsBase>> GetToolsBaseEndPoint(string eposta, string password);

		[Post("/api/ErpSupports/DalsanorCariHesaplar/cari/save")]
		Task<BaseResponse<bool>> SaveDalsanorCariHesaplarEndPoint([Body]DalsanorCariHesaplar cari);

		[Post("/api/ErpSupports/DalsanorCariHesaplar/cari/update")]
		Task<BaseResponse<bool>> UpdateDalsanorCariHesaplarEndPoint([Body]DalsanorCariHesaplar cari);

		[Post("/api/ErpSupports/DalsanorCariHesaplar/carioradres/update")]
		Task<BaseResponse<bool>> UpdateDalsanorCariHesapOrAdresEndPoint([Body]CariHesapTools cari);
	}
}

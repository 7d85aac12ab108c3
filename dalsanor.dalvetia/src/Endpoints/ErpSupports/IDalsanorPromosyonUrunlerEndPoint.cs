/*
 * Refit contract with one GET that takes no arguments and returns the promotion product list. No
 * account code is sent, so the request is the same for every caller.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;
using Refit;

namespace dalsanor.dalvetia.Endpoints.ErpSupports
{
	[Headers("Content-Type : application/json")]
	public interface IDalsanorPromosyonUrunlerEndPoint
	{
		[Get("/api/ErpSupports/DalsanorPromosyonUrunler/promosyon/urunler")]
		Task<BaseResponse<List<DalsanorPromosyonUrunler>>> GetDalsanorPromosyonUrunlerEndPoint();
	}
}

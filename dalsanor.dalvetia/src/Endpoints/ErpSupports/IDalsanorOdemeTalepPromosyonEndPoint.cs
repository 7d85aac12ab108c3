/*
 * Refit contract that lists promotion-request records for one account code between two dates, and
 * saves a batch of them in a single POST.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;
using Refit;

namespace dalsanor.dalvetia.Endpoints.ErpSupports
{
	[Headers("Content-Type : application/json")]
	public interface IDalsanorOdemeTalepPromosyonEndPoint
	{
		/// <summary>
		/// The dates are plain strings put into the path as given; the client applies no date
		/// format to them.
		/// </summary>
		[Get("/api/ErpSupports/DalsanorOdemeTalepPromosyon/promosyon/list/{cariKodu}/{ilkTarih}/{sonTarih}")]
		Task<BaseResponse<List<DalsanorOdemeTalepPromosyon>>> GetDalsanorOdemeTalepPromosyonEndPoint(int cariKodu, string ilkTarih, string sonTarih);

		[Post("/api/ErpSupports/DalsanorOdemeTalepPromosyon/promosyon/save")]
		Task<BaseResponse<bool>> SaveDalsanorOdemeTalepPromosyonEndPoint([Body] List<DalsanorOdemeTalepPromosyon> promosyon);
	}
}

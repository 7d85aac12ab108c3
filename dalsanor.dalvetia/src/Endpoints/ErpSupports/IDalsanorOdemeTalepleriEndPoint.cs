/*
 * Refit contract that lists request records for one account code between two date strings, and
 * posts a single new record.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;
using Refit;

namespace dalsanor.dalvetia.Endpoints.ErpSupports
{
	[Headers("Content-Type : application/json")]
	public interface IDalsanorOdemeTalepleriEndPoint
	{
		[Get("/api/ErpSupports/DalsanorOdemeTalepleri/talep/list/{cariKodu}/{ilkTarih}/{sonTarih}")]
		Task<BaseResponse<List<DalsanorOdemeTalepleri>>> GetDalsanorOdemeTalepleriEndPoint(int cariKodu, string ilkTarih, string sonTarih);

		/// <summary>
		/// Unlike the promotion save, this call posts one object, not a list.
		/// </summary>
		[Post("/api/ErpSupports/DalsanorOdemeTalepleri/talep/save")]
		Task<BaseResponse<bool>> SaveDalsanorOdemeTalepleriEndPoint([Body] DalsanorOdemeTalepleri odm);
	}
}

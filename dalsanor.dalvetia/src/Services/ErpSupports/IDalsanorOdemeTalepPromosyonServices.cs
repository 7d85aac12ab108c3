/*
 * Service contract that matches IDalsanorOdemeTalepPromosyonEndPoint: the same list call and batch
 * save with the same reply types, each with a PriorityType as its first argument.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;

namespace dalsanor.dalvetia.Services.ErpSupports
{
	public interface IDalsanorOdemeTalepPromosyonServices : IBaseService
	{
		Task<BaseResponse<List<DalsanorOdemeTalepPromosyon>>> GetDalsanorOdemeTalepPromosyon(PriorityType priorityType, int cariKodu, string ilkTarih, string sonTarih);
		/// <summary>
		/// Takes the whole batch as one list, the same as the endpoint's body.
		/// </summary>
		Task<BaseResponse<bool>> SaveDalsanorOdemeTalepPromosyon(PriorityType priorityType, List<DalsanorOdemeTalepPromosyon> promosyon);
	}
}

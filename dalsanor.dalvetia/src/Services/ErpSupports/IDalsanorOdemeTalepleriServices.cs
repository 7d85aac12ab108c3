/*
 * Service contract that matches IDalsanorOdemeTalepleriEndPoint: the same date-string range query
 * and single-record save, each preceded by a PriorityType argument.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;

namespace dalsanor.dalvetia.Services.ErpSupports
{
	public interface IDalsanorOdemeTalepleriServices : IBaseService
	{
		/// <summary>
		/// The dates stay strings here, as they are in the endpoint.
		/// </summary>
		Task<BaseResponse<List<DalsanorOdemeTalepleri>>> GetDalsanorOdemeTalepleri(PriorityType priorityType, int cariKodu, string ilkTarih, string sonTarih);
		Task<BaseResponse<bool>> SaveDalsanorOdemeTalepleri(PriorityType priorityType, DalsanorOdemeTalepleri odm);
	}
}

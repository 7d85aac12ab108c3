/*
 * Service contract for fetching the promotion product list. It needs only a PriorityType, because
 * the matching endpoint takes no arguments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;

namespace dalsanor.dalvetia.Services.ErpSupports
{
	public interface IDalsanorPromosyonUrunlerServices : IBaseService
	{
		Task<BaseResponse<List<DalsanorPromosyonUrunler>>> GetDalsanorPromosyonUrunler(PriorityType priorityType);
	}
}

/*
 * Service contract with one save call that matches IDalsanorPasswordForgetEndPoint plus a leading
 * PriorityType. Everything else comes from IBaseService.
 */
using System.Threading.Tasks;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;

namespace dalsanor.dalvetia.Services.ErpSupports
{
	public interface IDalsanorPasswordForgetServices : IBaseService
	{
		Task<BaseResponse<bool>> SaveDalsanorPasswordForget(PriorityType priorityType, DalsanorPasswordForget psw);
	}
}

/*
 * Refit contract with a single POST that sends a DalsanorPasswordForget body as JSON and gets back
 * a BaseResponse<bool>.
 */
using System.Threading.Tasks;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;
using Refit;

namespace dalsanor.dalvetia.Endpoints.ErpSupports
{
	[Headers("Content-Type : application/json")]
	public interface IDalsanorPasswordForgetEndPoint
	{
		[Post("/api/ErpSupports/DalsanorPasswordForget/psw/save")]
		Task<BaseResponse<bool>> SaveDalsanorPasswordForget([Body] DalsanorPasswordForget psw);
	}
}

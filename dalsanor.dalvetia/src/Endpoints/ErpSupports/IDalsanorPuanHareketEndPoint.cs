/*
 * Refit contract whose one POST puts an account code and a Guid in the route, sends no body, and
 * returns a nullable double.
 */
using System;
using System.Threading.Tasks;
using dalsanor.modelentity.Utilities.Response;
using Refit;

namespace dalsanor.dalvetia.Endpoints.ErpSupports
{
	[Headers("Content-Type : application/json")]
	public interface IDalsanorPuanHareketEndPoint
	{
		[Post("/api/ErpSupports/DalsanorPuanHareket/product/update/{carikodu}/{guid}")]
		Task<BaseResponse<double?>> UpdateDalsanorPuanHareketEndPoint(int carikodu, Guid guid);
	}
}

/*
 * Service contract that matches the update in IDalsanorPuanHareketEndPoint, adds a PriorityType
 * and keeps the nullable double reply.
 */
using System;
using System.Threading.Tasks;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.modelentity.Utilities.Response;

namespace dalsanor.dalvetia.Services.ErpSupports
{
	public interface IDalsanorPuanHareketServices : IBaseService
	{
		Task<BaseResponse<double?>> UpdateDalsanorPuanHareket(PriorityType priorityType, int carikodu, Guid guid);
	}
}

/*
 * Service-layer contract for account operations, built on IBaseService. Each method matches a call
 * of IDalsanorCariHesaplarEndPoint, with the same parameters and reply type plus a leading
 * PriorityType argument.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.modelentity.Utilities.Response;

namespace dalsanor.dalvetia.Services.ErpSupports
{
	public interface IDalsanorCariHesaplarServices : IBaseService
	{
		/// <summary>
		/// Takes the email and password as plain strings. The reply type is the same as the
		/// endpoint's, so callers read the result from BaseResponse.
		/// </summary>
		Task<BaseResponse<DalsanorCariHesaplar>> GetDalsanorCariHesaplar(PriorityType priorityType, string eposta, string password);
		Task<BaseResponse<List<DalsanorCariHesaplar>>> GetDalsanorCariHesapList(PriorityType priorityType, int carikodu);
		Task<BaseResponse<ToolsBase>> GetDalsanorToolsBase(PriorityType priorityType, string eposta, string password);

		Task<BaseResponse<bool>> SaveDalsanorCariHesaplar(PriorityType priorityType, DalsanorCariHesaplar cari);
		Task<BaseResponse<bool>> UpdateDalsanorCariHesaplar(PriorityType priorityType, DalsanorCariHesaplar cari);
		Task<BaseResponse<bool>> UpdateDalsanorCariHesapOrAdres(PriorityType priorityType, CariHesapTools cari);
	}
}

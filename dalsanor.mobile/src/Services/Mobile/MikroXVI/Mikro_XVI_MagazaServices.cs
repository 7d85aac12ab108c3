/*
 * Fetches one page of store stock rows from the Mikro XVI store endpoint, passing skip and take
 * straight through for paging. The call uses the same priority-based client selection,
 * ApiException retry with ServiceRetryCount-based waits and failure-to-BaseResponse conversion as
 * the other Mikro XVI services.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.MikroXVI;
using dalsanor.mobile.Models.Mobil;
using Polly;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public class Mikro_XVI_MagazaServices : IMikro_XVI_MagazaServices
    {
        #region CONSTRUCTORS  
        private readonly IApiRequestSelector<IMikro_XVI_MagazaEndPoint> _apiRequestSelector;

        public Mikro_XVI_MagazaServices(IApiRequestSelector<IMikro_XVI_MagazaEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        #endregion
        /// <summary>
        /// Skip and take are not range-checked here. To read successive pages, raise skip by take
        /// on each call; for example, with take 50, use skip 0, then 50, then 100.
        /// </summary>
        public async Task<BaseResponse<List<MagazaStoklar>>> GetMagazaStoklar(PriorityType priorityType, string db, int skip, int take)
        {
            try
            {
                var result = new BaseResponse<List<MagazaStoklar>>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () =>
                    {
                        return await apiRequest.GetMagazaStoklarEndPoint(db,skip,take);
                    });

            }
            catch (ApiException ApiEx)
            {
                // On failure Data is null rather than an empty list, so a paging loop must check
                // Result to avoid treating an error as the end of the data.
                return new BaseResponse<List<MagazaStoklar>> { Data = null, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<List<MagazaStoklar>> { Data = null, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }
    }

}

/*
 * Asks an endpoint client, picked by priority, to update the record for a carikodu and guid,
 * retrying API failures and turning any exception into a failed response with null Data.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Endpoints.ErpSupports;
using Polly;
using Refit;
using System;
using System.Threading.Tasks;

namespace dalsanor.dalvetia.Services.ErpSupports
{
    public class DalsanorPuanHareketServices : IDalsanorPuanHareketServices, IBaseService
    {
        private readonly IApiRequestSelector<IDalsanorPuanHareketEndPoint> _apiRequestSelector;
        public DalsanorPuanHareketServices(IApiRequestSelector<IDalsanorPuanHareketEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        public async Task<BaseResponse<double?>> UpdateDalsanorPuanHareket(PriorityType priorityType, int carikodu, Guid guid)
        {
            try
            {
                // The client is picked once, so every retry goes to the same endpoint.
                IDalsanorPuanHareketEndPoint apiService = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // Only ApiException is retried, ServiceRetryCount times, waiting count^attempt
                // seconds: with a count of 3 the waits are 3, 9 and 27 seconds. Once retries run
                // out, the last ApiException reaches the catch below.
                return await Policy.Handle<ApiException>().WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount,
                    retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(() => apiService.UpdateDalsanorPuanHareketEndPoint(carikodu, guid));
            }
            catch (ApiException ex)
            {
                return new BaseResponse<double?>() { Data = null, Message = ToolsContant.Instance.MesajHata, MyException = ex, Succsess = false };
            }
            catch (Exception ex)
            {
                // Any other exception is not retried and yields the same failed response.
                return new BaseResponse<double?>() { Data = null, Message = ToolsContant.Instance.MesajHata, MyException = ex, Succsess = false };
            }
        }
    }
}

/*
 * Sends a password-forget record to the endpoint picked by priority and returns the outcome as a
 * BaseResponse. SaveDalsanorPasswordForget passes its request to Call as a lambda. Call resolves
 * the endpoint, runs the request under a Polly retry policy and turns any exception into a failed
 * response, so the caller checks Succsess rather than catching.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Endpoints.ErpSupports;
using Polly;
using Refit;
using System;
using System.Threading.Tasks;

namespace dalsanor.dalvetia.Services.ErpSupports
{
    public class DalsanorPasswordForgetServices : IDalsanorPasswordForgetServices, IBaseService
    {
        private readonly IApiRequestSelector<IDalsanorPasswordForgetEndPoint> _apiRequestSelector;
        public DalsanorPasswordForgetServices(IApiRequestSelector<IDalsanorPasswordForgetEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        public Task<BaseResponse<bool>> SaveDalsanorPasswordForget(PriorityType priorityType, DalsanorPasswordForget psw)
        {
            // The same psw object is captured once, so each retry sends the same record again.
            return Call(priorityType, api => api.SaveDalsanorPasswordForget(psw));
        }

        /// <summary>
        /// Same rules as DalsanorPuanHareketServices: the priority picks the endpoint, an
        /// ApiException is retried with waits of ServiceRetryCount^n seconds, and any failure
        /// comes back as a BaseResponse with Succsess false.
        /// </summary>
        private async Task<BaseResponse<T>> Call<T>(PriorityType priorityType, Func<IDalsanorPasswordForgetEndPoint, Task<BaseResponse<T>>> call)
        {
            try
            {
                // The endpoint is resolved once, outside the policy, so every retry reuses it. If
                // the selector throws, that exception also reaches the catch below.
                IDalsanorPasswordForgetEndPoint apiService = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // Only ApiException is retried. With ServiceRetryCount 3 there are up to three
                // retries after the first try, with waits of 3, 9 and 27 seconds. With 0 there is
                // no retry at all. Once the retries run out, the last ApiException falls through
                // to the catch.
                return await Policy.Handle<ApiException>().WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount,
                    retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(() => call(apiService));
            }
            catch (Exception ex)
            {
                // Data is default(T), which is false for bool, so a false Data on its own does not
                // show whether the save failed.
                return new BaseResponse<T>() { Data = default(T), Message = ToolsContant.Instance.MesajHata, MyException = ex, Succsess = false };
            }
        }
    }
}

using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.Other;
using dalsanor.mobile.Models.Mobil;
using Polly;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.Other
{
    /// <summary>
    /// Remote tray service. The endpoint is chosen by priority through the selector, and calls are
    /// wrapped in a Polly policy that handles only ApiException.
    /// </summary>
    public class TepsiHareketleriServices : ITepsiHareketleriServices, IBaseService
    {
        private readonly IApiRequestSelector<ITepsiHareketleriEndPoint> _apiRequestSelector;
        public TepsiHareketleriServices(IApiRequestSelector<ITepsiHareketleriEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        public async Task<BaseResponse<List<RprTepsiToplamCariDetayli>>> GetRprTepsiToplamCariDetayliAsync(PriorityType priorityType, string server, string db, string user, string psw)
        {
            try
            {
                var result = new BaseResponse<List<RprTepsiToplamCariDetayli>>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // The request task is created inside the policy delegate, so each attempt
                // sends a new request.
                // Number of retries and base of the backoff both come from ServiceRetryCount. The
                // wait before attempt n is count^n seconds; with a count of 3, the waits are 3, 9
                // and 27 seconds.
                return await Policy.Handle<ApiException>()
                        .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount,
                        retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                        .ExecuteAsync(async () =>
                        {
                            return await apiRequest.GetRprTepsiToplamCariDetayliAsync(server, db, user, psw);
                        });
            }
            catch (ApiException ex)
            {
                return new BaseResponse<List<RprTepsiToplamCariDetayli>>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        public async Task<BaseResponse<TepsiHareketleri>> PostTepsiHareketSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, TepsiHareketleri tepsihar)
        {
            try
            {
                var result = new BaseResponse<TepsiHareketleri>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // The tray movement is sent through the endpoint chosen for this priority. As in
                // the read call, the request task is created inside the policy delegate.
                // Same backoff as the read call: ServiceRetryCount retries, waiting count^attempt
                // seconds.
                return await Policy.Handle<ApiException>()
                        .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount,
                        retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                        .ExecuteAsync(async () =>
                        {
                            return await apiRequest.PostTepsiHareketSaveAsync(server, db, user, psw, tepsihar);
                        });
            }
            catch (ApiException ex)
            {
                return new BaseResponse<TepsiHareketleri>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }
    }
}

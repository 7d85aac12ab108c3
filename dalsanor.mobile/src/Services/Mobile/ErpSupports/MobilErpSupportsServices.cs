/*
 * Fetches the MobilLanguage list from an endpoint chosen by priority, retrying Refit ApiException
 * failures with growing waits.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.ErpSupports;
using dalsanor.mobile.Models.Mobil;
using Polly;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace dalsanor.mobile.Services.Mobile.ErpSupports
{
    public class MobilErpSupportsServices : IMobilErpSupportsServices
    {
        private readonly IApiRequestSelector<IMobilErpSupportsEndPoint> _apiRequestSelector;
        public MobilErpSupportsServices(IApiRequestSelector<IMobilErpSupportsEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        public async Task<BaseResponse<IList<MobilLanguage>>> GetMobilLanguageAsync(PriorityType priorityType)
        {
            var response = new BaseResponse<IList<MobilLanguage>>();
            var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
            // Waits grow as ServiceRetryCount^attempt seconds, so a count of 3 gives 3s, 9s and
            // 27s. No catch follows, so the last ApiException, or any other exception at once,
            // reaches the caller, unlike the other services that wrap failures in a BaseResponse.
            return await Policy.Handle<ApiException>() //Refit.ApiException
            .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
            .ExecuteAsync(async () => await apiEndPoint.GetMobilLanguage());
        }
    }
}

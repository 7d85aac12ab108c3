/*
 * Saves one production record through an endpoint chosen by priority. Refit API errors are retried
 * under a Polly policy whose count and delays come from GlobalSettings, and any failure left at
 * the end becomes a BaseResponse with Result false rather than an exception.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.MikroXVI;
using dalsanor.mobile.Models.Mobil;
using Polly;
using Refit;
using System;
using System.Threading.Tasks;



namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    /// <summary>
    /// Sends production records to the API. Failures are returned in the response, not thrown.
    /// </summary>
    public class Mikro_XVI_UretimHarServices : IMikro_XVI_UretimHarServices
    {
        /// <summary>
        /// Supplies the endpoint instance for each call. The service keeps no other state between
        /// calls.
        /// </summary>
        private readonly IApiRequestSelector<IMikro_XVI_UretimHarEndPoint> _apiRequestSelector;
        public Mikro_XVI_UretimHarServices(IApiRequestSelector<IMikro_XVI_UretimHarEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        /// <summary>
        /// On success, Data holds whatever UretimHareketleri the API returns.
        /// </summary>
        public async Task<BaseResponse<UretimHareketleri>> PostMikroUretimHarSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, UretimHareketleri urt)
        {
            try
            {
                var response = new BaseResponse<UretimHareketleri>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // The delay before retry n is ServiceRetryCount to the power n, in seconds. With a
                // count of 3 the waits are 3, 9 and 27 seconds, so up to four requests are made. A
                // count of 1 gives one retry after 1 second, and 0 gives a single attempt.
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () =>
                {
                    return await apiEndPoint.PostMikroUretimHarSaveAsync(server, db, user, psw, email, urt);
                });
            }
            catch (ApiException e)
            {
                // Data is null on failure, so callers must check Result before they use Data.
                return new BaseResponse<UretimHareketleri> { Data = null, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                // Other exceptions are not retried, so they arrive here after the first failed
                // attempt.
                return new BaseResponse<UretimHareketleri> { Data = null, Message = "error", MyException = e, Result = false };
            }
        }
    }
}

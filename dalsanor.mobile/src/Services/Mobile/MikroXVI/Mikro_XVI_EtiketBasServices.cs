/*
 * A StokEtiketBasimOzet is sent to a remote save endpoint and the result comes back as a
 * BaseResponse of bool. The target is identified by firmaGuid, email and mikroDb rather than by
 * server and user credentials. A thrown Refit.ApiException is retried ServiceRetryCount times,
 * with waits of that count raised to the attempt number in seconds. On final failure or any other
 * exception, the method returns Result false, Data false and the exception.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.MikroXVI;
using dalsanor.mobile.Models.Mobil;
using Polly;
using System;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public class Mikro_XVI_EtiketBasServices : IMikro_XVI_EtiketBasServices
    {
        private readonly IApiRequestSelector<IMikro_XVI_EtiketBasEndPoint> _apiRequestSelector;

        public Mikro_XVI_EtiketBasServices(IApiRequestSelector<IMikro_XVI_EtiketBasEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        public async Task<BaseResponse<bool>> SaveAsync(PriorityType priorityType, Guid firmaGuid, string email, string mikroDb, StokEtiketBasimOzet etiket)
        {
            try
            {
                BaseResponse<bool> responses = new BaseResponse<bool>();
                // The request starts inside the retry policy, once per attempt.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () =>
                    {
                        // The selector is resolved again in each try, so a retry uses the client
                        // returned by a fresh GetApiRequestByPriority call.
                        return await _apiRequestSelector.GetApiRequestByPriority(priorityType).Save(firmaGuid, email, mikroDb, etiket);
                    });
            }
            catch (Refit.ApiException ex)
            {
                return new BaseResponse<bool>()
                {
                    Data = false,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                // Errors other than ApiException skip the retries entirely and arrive here from
                // the first try.
                return new BaseResponse<bool>()
                {
                    Data = false,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }
    }
}

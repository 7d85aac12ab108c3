/*
 * One remote call reads a CariHesapPuan for a carikodu and user email and returns it as a
 * BaseResponse. The call runs under a Polly policy that retries only Refit.ApiException,
 * ServiceRetryCount times, waiting ServiceRetryCount to the power of the attempt number in seconds
 * before each retry. Any exception that escapes the policy becomes a failed response with Data
 * null and the exception attached.
 */
using Polly;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Endpoints.MikroXVI;
using System;
using System.Threading.Tasks;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Models.Mobil;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public class Mikro_XVI_CariHesapPuanServices : IMikro_XVI_CariHesapPuanServices
    {
        private readonly IApiRequestSelector<IMikro_XVI_CariHesapPuanEndPoint> _apiRequestSelector;

        public Mikro_XVI_CariHesapPuanServices(IApiRequestSelector<IMikro_XVI_CariHesapPuanEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        

        /// <summary>
        /// Each try asks the selector for the client matching priorityType before calling
        /// GetCariHesapPuan, so the lookup is repeated on every retry.
        /// </summary>
        public async Task<BaseResponse<CariHesapPuan>> GetCariHesapPuanAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string carikodu)
        {
            try
            {
                BaseResponse<CariHesapPuan> response = new BaseResponse<CariHesapPuan>();
                // The request starts inside the retry policy, so each attempt sends a new one.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () =>
                    {
                        return await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetCariHesapPuan(server, db, user, psw, email, carikodu);
                    });
            }
            catch (Refit.ApiException ex)
            {
                return new BaseResponse<CariHesapPuan>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                // Errors other than ApiException are not retried and end here after the first
                // failed try.
                return new BaseResponse<CariHesapPuan>()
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

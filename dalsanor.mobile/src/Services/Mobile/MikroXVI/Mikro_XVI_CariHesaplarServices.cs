/*
 * An account is saved together with its address through a remote endpoint, and the outcome comes
 * back as a BaseResponse of bool. The save runs under a Polly policy that retries
 * Refit.ApiException up to ServiceRetryCount times, waiting ServiceRetryCount to the power n
 * seconds before retry n. For example, with a count of 2 it waits 2 and then 4 seconds. Once the
 * policy gives up, or on any other exception, it returns a failed response with Data false.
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
    public class Mikro_XVI_CariHesaplarServices : IMikro_XVI_CariHesaplarServices
    {
        private readonly IApiRequestSelector<IMikro_XVI_CariHesaplarEndPoint> _apiRequestSelector;
        
        public Mikro_XVI_CariHesaplarServices(IApiRequestSelector<IMikro_XVI_CariHesaplarEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        /// <summary>
        /// On failure Data is false, so Data alone does not show whether the request reached the
        /// server; check Result and MyException instead.
        /// </summary>
        public async Task<BaseResponse<bool>> SaveCariHesaplar(PriorityType priorityType, string server, string db, string user, string psw, string email, CariHesapAndAdress cari)
        {
            try
            {
                BaseResponse<bool> responses = new BaseResponse<bool>();
                // The request starts inside the retry policy, so each attempt sends it again.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).SaveCariHesapEndPoint(server, db, user, psw, email, cari));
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

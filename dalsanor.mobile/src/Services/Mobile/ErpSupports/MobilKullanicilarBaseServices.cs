/*
 * Requests a MobilKullanicilarBase record for the given email, password, mikrodb and vkn from an
 * endpoint chosen by priority, retrying Refit ApiException with a wait of
 * ServiceRetryCount^attempt seconds. Failures do not propagate: once retries run out, or on any
 * other exception, it returns a BaseResponse with null Data, Message "error" and the exception in
 * MyException.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.ErpSupports;
using dalsanor.mobile.Models.Mobil.Base;
using Polly;
using Refit;
using System;
using System.Threading.Tasks;


namespace dalsanor.mobile.Services.Mobile.ErpSupports
{
    public class MobilKullanicilarBaseServices : IMobilKullanicilarBaseServices
    {
        private readonly IApiRequestSelector<IMobilKullanicilarEndPoint> _apiRequestSelector;
        public MobilKullanicilarBaseServices(IApiRequestSelector<IMobilKullanicilarEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        public async Task<BaseResponse<MobilKullanicilarBase>> GetMobilKullaniciBaseAsync(PriorityType priorityType, string email, string password, string mikrodb, string vkn)
        {
            try
            {
                var response = new BaseResponse<MobilKullanicilarBase>();
                // Selected once, outside the policy, so every retry goes to the same endpoint.
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () =>
                {
                    return await apiEndPoint.GetMobilKullaniciBaseAsync(email, password, mikrodb, vkn);
                });
            }
            catch (ApiException e)
            {
                return new BaseResponse<MobilKullanicilarBase> { Data = null, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<MobilKullanicilarBase> { Data = null, Message = "error", MyException = e, Result = false };
            }
        }
    }
}

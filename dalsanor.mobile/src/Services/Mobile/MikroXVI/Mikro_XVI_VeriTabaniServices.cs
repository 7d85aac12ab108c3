/*
 * Fetches the list of company databases from an endpoint chosen by priority. Refit API errors are
 * retried with the same Polly settings as the other services, and a final failure is reported as
 * Result false with the exception kept in MyException.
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
using System.Collections.Generic;
using System.Threading.Tasks;



namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    /// <summary>
    /// Lists the company databases available on the back end.
    /// </summary>
    public class Mikro_XVI_VeriTabaniServices : IMikro_XVI_VeriTabaniServices
    {
        /// <summary>
        /// An endpoint is requested from this selector on every call rather than once in the
        /// constructor, so the priority is applied per request.
        /// </summary>
        private readonly IApiRequestSelector<IMikro_XVI_VeriTabaniEndPoint> _apiRequestSelector;
        public Mikro_XVI_VeriTabaniServices(IApiRequestSelector<IMikro_XVI_VeriTabaniEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        /// <summary>
        /// Takes no credentials: only the priority selects the endpoint.
        /// </summary>
        public async Task<BaseResponse<List<VeriTabanlariBase>>> GetMikroVeriTabanlariAsync(PriorityType priorityType)
        {
            try
            {
                var response = new BaseResponse<List<VeriTabanlariBase>>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // The waits grow as ServiceRetryCount raised to the attempt number. A count of 2
                // waits 2 and then 4 seconds, so up to three requests are made before the
                // ApiException reaches the catch below.
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () =>
                {
                    // On success the endpoint's response, Result and Message included, goes back
                    // to the caller unchanged.
                    return await apiEndPoint.GetMikroVeriTabanlariAsync();
                });
            }
            catch (ApiException e)
            {
                // Data is null rather than an empty list on failure, so callers must check Result
                // before they enumerate.
                return new BaseResponse<List<VeriTabanlariBase>> { Data = null, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<List<VeriTabanlariBase>> { Data = null, Message = "error", MyException = e, Result = false };
            }
        }
    }
}

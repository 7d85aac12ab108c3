/*
 * Wraps each remote quotation operation on the Mikro XVI endpoint in the same call pattern: pick
 * an endpoint client by priority, run the request under a Polly wait-and-retry policy for
 * ApiException, and turn any failure into a BaseResponse instead of throwing. The class keeps no
 * state besides the injected selector, so every call carries its own server, database and login
 * values. Callers always get a response object back. On failure Data holds a default value that
 * can look like a normal answer, so callers must check Result.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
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
    /// Every public method follows the same try, select, retry, catch sequence, so a change to the
    /// retry rule or the error shape has to be repeated in each one.
    /// </summary>
    public class Mikro_XVI_KombineTeklifServices : IMikro_XVI_KombineTeklifServices
    {
        #region CONSTRUCTORS  
        /// <summary>
        /// Resolves which endpoint client serves a given PriorityType; read-only and set once by
        /// the constructor.
        /// </summary>
        private readonly IApiRequestSelector<IMikro_XVI_KombineTeklifEndPoint> _apiRequestSelector;

        public Mikro_XVI_KombineTeklifServices(IApiRequestSelector<IMikro_XVI_KombineTeklifEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        #endregion
        /// <summary>
        /// Returns the endpoint's BaseResponse unchanged on success. On failure Data is an empty
        /// string, so test Result rather than the URL.
        /// </summary>
        public async Task<BaseResponse<string>> GetReportPdfUrlAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakSeri, int evrakSira)
        {
            try
            {
                var result = new BaseResponse<string>();

                // The client is chosen once, before the policy runs, so every retry goes to the
                // same client. An exception thrown by the selector itself bypasses the policy and
                // lands in the general catch.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Only ApiException triggers a retry. The wait before retry n is ServiceRetryCount
                // raised to n seconds, so with a count of 3 the waits are 3, 9 and 27 seconds, and
                // with a count of 1 every wait is 1 second. Once the retries are used up, the last
                // ApiException is rethrown to the catch below.
                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetReportPdfUrlAsync(server, db, user, psw, email, evrakSeri, evrakSira));

            }
            catch (ApiException ApiEx)
            {
                // Reached after every attempt has failed; the exception is kept in MyException so
                // callers can inspect the server error.
                return new BaseResponse<string> { Data = "", Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                // Catches any other exception type, which the policy does not retry, and reports
                // it in the same shape.
                return new BaseResponse<string> { Data = "", Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// The date, status and customer-code filters have defaults, so a call that omits them
        /// forwards the default strings, status 0 and an empty code to the endpoint; nothing here
        /// checks the date format.
        /// </summary>
        public async Task<BaseResponse<System.Collections.Generic.IList<TeklifOperasyonlari>>> GetTeklifOperasyonlariListAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string ilkTarih = "01.01.1900", string sonTarih = "31.12.2099", byte teklifDurumu = 0, string cariKodu = "")
        {
            try
            {
                var result = new BaseResponse<System.Collections.Generic.IList<TeklifOperasyonlari>>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Each retry repeats the whole list request from the start rather than resuming
                // it.
                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetTeklifOperasyonlariListAsync(server, db, user, psw, email, ilkTarih, sonTarih, teklifDurumu, cariKodu));

            }
            catch (ApiException ApiEx)
            {
                // On failure Data is null rather than an empty list, so callers that iterate it
                // must check Result first.
                return new BaseResponse<System.Collections.Generic.IList<TeklifOperasyonlari>> { Data = null, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<System.Collections.Generic.IList<TeklifOperasyonlari>> { Data = null, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// Returns a bool. On failure Data is false, which callers cannot tell apart from a false
        /// answer from the endpoint without reading Result.
        /// </summary>
        public async Task<BaseResponse<bool>> GetVerilenTeklifEvrakKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
        {
            try
            {
                var result = new BaseResponse<bool>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // On each retry the endpoint is called again with the same evrakseri, evraksira
                // and tarih values.
                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetVerilenTeklifEvrakKapatAsync(server, db, user, psw, email, evrakseri, evraksira, tarih));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// Same shape as GetVerilenTeklifEvrakKapatAsync, forwarding the series, sequence number
        /// and date string to the approval endpoint.
        /// </summary>
        public async Task<BaseResponse<bool>> GetVerilenTeklifOnayEvrakAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
        {
            try
            {
                var result = new BaseResponse<bool>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetVerilenTeklifOnayEvrakAsync(server, db, user, psw, email, evrakseri, evraksira, tarih));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// Acts on a single record identified by the guid string, which is forwarded as given
        /// without being parsed.
        /// </summary>
        public async Task<BaseResponse<bool>> GetVerilenTeklifOnaySatirAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid)
        {
            try
            {
                var result = new BaseResponse<bool>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetVerilenTeklifOnaySatirAsync(server, db, user, psw, email, guid));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// Counterpart to GetVerilenTeklifEvrakKapatAsync keyed by guid instead of series and
        /// sequence; a failure likewise yields Data false.
        /// </summary>
        public async Task<BaseResponse<bool>> GetVerilenTeklifSatirKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid)
        {
            try
            {
                var result = new BaseResponse<bool>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetVerilenTeklifSatirKapatAsync(server, db, user, psw, email, guid));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// Sends the whole TeklifOzet object as the request payload; nothing here validates it
        /// before sending.
        /// </summary>
        public async Task<BaseResponse<bool>> PostMikroVerilenTeklifSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, TeklifOzet teklif)
        {
            try
            {
                var result = new BaseResponse<bool>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // If the save is retried after an ApiException, the same payload is posted again.
                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.PostMikroVerilenTeklifSaveAsync(server, db, user, psw, email, teklif));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// Unlike the other methods, this one takes a firma Guid and a database name instead of
        /// server and login values, and passes the TeklifToSiparis object through to the endpoint.
        /// </summary>
        public async Task<BaseResponse<bool>> TeklifToSiparisAsync(PriorityType priorityType, Guid firmaGuid, string email, string mikroDb, TeklifToSiparis tektosip)
        {
            try
            {
                var result = new BaseResponse<bool>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.TeklifToSiparisAsync(firmaGuid, email, mikroDb, tektosip));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }
    }
}

/*
 * Six calls for account movements and invoices go to a remote endpoint, and callers receive a
 * BaseResponse rather than an exception. Each public method builds a Polly policy that retries
 * only Refit.ApiException. It asks the injected selector for an endpoint client matching the given
 * priority and forwards its arguments unchanged. When the retries run out, or when any other
 * exception is thrown, the method returns a failed response that carries the exception. Whatever
 * the endpoint itself returns, including a response with Result false, is passed back untouched.
 */
using Polly;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Endpoints.MikroXVI;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Models.Mobil;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public class Mikro_XVI_CariHareketleriServices : IMikro_XVI_CariHareketleriServices
    {
        /// <summary>
        /// The selector is the only state; it is called inside every try rather than once per
        /// method call, so each retry gets the client from a fresh GetApiRequestByPriority call.
        /// </summary>
        private readonly IApiRequestSelector<IMikro_XVI_CariHareketleriEndPoint> _apiRequestSelector;
        
        public Mikro_XVI_CariHareketleriServices(IApiRequestSelector<IMikro_XVI_CariHareketleriEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        /// <summary>
        /// Reads the statement rows for cariKodu between ilkTarih and sonTarih; the dates travel as
        /// strings and are neither parsed nor checked here, so their format is whatever the
        /// endpoint accepts.
        /// </summary>
        public async Task<BaseResponse<List<CariHareketFoyuBase>>> GetCariHesapFoyuBaseListAsync(PriorityType priorityType, string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih)
        {
            // ServiceRetryCount is both the retry count and the base of the backoff. With 3, the
            // call is tried up to four times, waiting 3, 9 and 27 seconds between tries. With 1,
            // every wait is 1 second. With 0, there is a single try. A negative value makes Polly
            // throw while the policy is built, and that ends in the general catch.
            try
            {
                BaseResponse<List<CariHareketFoyuBase>> responses= new BaseResponse<List<CariHareketFoyuBase>>();
                // The request is sent inside the retry policy, so each attempt sends it again. Any
                // error thrown while choosing the endpoint falls through to the general catch below.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetCariHesapFoyuBaseListAsync(server, db, user, psw, cariKodu, ilkTarih, sonTarih));
            }
            catch (Refit.ApiException ex)
            {
                // Reached only after the last retry has also thrown ApiException; Polly rethrows
                // that final exception, and it is kept in MyException so callers can read its
                // status code and content.
                return new BaseResponse<List<CariHareketFoyuBase>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                // Any exception other than ApiException is not retried: it arrives here from the
                // first failed try, and the response matches the one above except for the
                // exception type.
                return new BaseResponse<List<CariHareketFoyuBase>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Fetches the detail lines of the single document identified by guid; the guid is passed
        /// as a string and is not validated before the call.
        /// </summary>
        public async Task<BaseResponse<List<FaturaDetayListesi>>> GetFaturaDetayListAsync(PriorityType priorityType, string server, string db, string user, string psw, string guid)
        {
            try
            {
                BaseResponse<List<FaturaDetayListesi>> responses = new BaseResponse<List<FaturaDetayListesi>>();
                // The request is sent inside the retry policy, so each attempt sends it again.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetFaturaDetayListAsync(server, db, user, psw, guid));
            }
            catch (Refit.ApiException ex)
            {
                return new BaseResponse<List<FaturaDetayListesi>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                return new BaseResponse<List<FaturaDetayListesi>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Lists the invoices of cariKodu in the date range; faturatipi and harekettipi go through
        /// as raw integers, so their meaning and allowed values are set by the endpoint, not here.
        /// </summary>
        public async Task<BaseResponse<List<FaturaListesi>>> GetFaturaListesiAsync(PriorityType priorityType, string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi)
        {
            try
            {
                BaseResponse<List<FaturaListesi>> responses = new BaseResponse<List<FaturaListesi>>();
                // The request is sent inside the retry policy, so each attempt sends it again.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetFaturaListesiAsync(server, db, user, psw, cariKodu, ilkTarih, sonTarih, faturatipi, harekettipi));
            }
            catch (Refit.ApiException ex)
            {
                return new BaseResponse<List<FaturaListesi>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                return new BaseResponse<List<FaturaListesi>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Same parameters, result type and retry behaviour as GetFaturaListesiAsync, but it calls
        /// a separate endpoint method, so any difference between the two lists comes from the
        /// server.
        /// </summary>
        public async Task<BaseResponse<List<FaturaListesi>>> GetFreeProductInvoiceListAsync(PriorityType priorityType, string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi)
        {
            try
            {
                BaseResponse<List<FaturaListesi>> responses = new BaseResponse<List<FaturaListesi>>();
                // The request is sent inside the retry policy, so each attempt sends it again.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetFreeProductInvoiceListAsync(server, db, user, psw, cariKodu, ilkTarih, sonTarih, faturatipi, harekettipi));
            }
            catch (Refit.ApiException ex)
            {
                return new BaseResponse<List<FaturaListesi>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                return new BaseResponse<List<FaturaListesi>>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Posts carihar together with the email to the save endpoint; on each retry after an
        /// ApiException, the same carihar object is posted again unchanged.
        /// </summary>
        public async Task<BaseResponse<CariHesapHareketlerOzet>> PostMikroTahsilatTediyeSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, CariHesapHareketlerOzet carihar)
        {
            try
            {
                BaseResponse<CariHesapHareketlerOzet> response = new BaseResponse<CariHesapHareketlerOzet>();

                // The policy's result type is the endpoint's BaseResponse, so whatever comes back
                // from ExecuteAsync is returned directly; only a thrown ApiException causes
                // another try.
                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).PostMikroTahsilatTediyeSaveAsync(server, db, user, psw, email, carihar));
            }
            catch (Refit.ApiException ex)
            {
                return new BaseResponse<CariHesapHareketlerOzet>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                return new BaseResponse<CariHesapHareketlerOzet>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Sends the update for the record identified by guid and returns the FaturaListesi the
        /// endpoint sends back.
        /// </summary>
        public async Task<BaseResponse<FaturaListesi>> UpdateCariHarFaturaOnayAsync(PriorityType priorityType, string server, string db, string user, string psw, string guid)
        {
            try
            {
                BaseResponse<FaturaListesi> responses = new BaseResponse<FaturaListesi>();
                // The request is sent inside the retry policy, so each attempt sends it again.

                return await Policy
                    .Handle<Refit.ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).UpdateCariHarFaturaOnayAsync(server, db, user, psw, guid));
            }
            catch (Refit.ApiException ex)
            {
                // A failed update yields Data null, so callers must check Result before reading
                // the returned invoice.
                return new BaseResponse<FaturaListesi>()
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                return new BaseResponse<FaturaListesi>()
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

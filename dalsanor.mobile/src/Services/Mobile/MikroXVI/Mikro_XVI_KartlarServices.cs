/*
 * Wraps each call on the Mikro XVI card endpoint in a retry policy and turns any failure into a
 * return value instead of an exception. Every public method follows the same path: it asks the
 * injected selector for the endpoint instance that matches the caller's PriorityType, builds a new
 * Polly policy that retries only on ApiException, and runs the endpoint call inside it with the
 * caller's arguments passed straight through. Both the number of retries and the base of the
 * exponential wait come from GlobalSettings.Instance.ServiceRetryCount. When retries run out or
 * any other exception occurs, the record methods return a BaseResponse with Result false, Message
 * "error" and the exception in MyException, and the count methods return 0. The only state kept
 * between calls is the selector received in the constructor.
 */
using System;
using System.Threading.Tasks;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Endpoints.MikroXVI;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Polly;
using Refit;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    /// <summary>
    /// Server, database, user, password and e-mail arrive with every call and are not stored, so
    /// one instance can serve requests against any company database.
    /// </summary>
    public class Mikro_XVI_KartlarServices : IMikro_XVI_KartlarServices, IBaseService
    {
        /// <summary>
        /// Api isteğine göre uygun kutu seçer.
        /// </summary>
        readonly architecture.Services.Api.IApiRequestSelector<IMikro_XVI_KartlarEndPoint> _apiRequestSelector;

        /// <summary>
        /// The selector is stored as given. Each method resolves its endpoint through it on every
        /// call rather than once here, so the priority can differ from one call to the next.
        /// </summary>
        public Mikro_XVI_KartlarServices(architecture.Services.Api.IApiRequestSelector<IMikro_XVI_KartlarEndPoint> apiRequestSelector)
            => _apiRequestSelector = apiRequestSelector;

        #region Mikro_XVI_KartlarServices
        /// <summary>
        /// Firmanin cari kayitlari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteCarilerAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // Example of the retry timing used below: with ServiceRetryCount at 3, a call that
            // keeps failing with ApiException is made 4 times in all. The waits between tries are
            // 3^1=3, 3^2=9 and 3^3=27 seconds, about 39 seconds in total, before the last
            // exception reaches the catch.
            try
            {
                BaseResponse<MikroSQLiteKartlar> RequestSingleData = new BaseResponse<MikroSQLiteKartlar>();
                // The endpoint is resolved once, before the policy runs, so every retry of this
                // call goes to the same endpoint instance and is not chosen again by priority.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // The request is started inside the policy, so each attempt sends it again.

                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteCarilerAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin kart kayitlari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteKartlarAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih)
        {
            // Unlike the paged methods, this call sends no skip or take. Only the connection
            // values, the e-mail and tarih reach the endpoint, so any limit on how many card
            // records come back lies outside this method.
            try
            {
                BaseResponse<MikroSQLiteKartlar> RequestSingleData = new BaseResponse<MikroSQLiteKartlar>();
                // The selector's choice is captured in a local so that the retry lambda below
                // closes over one endpoint instance for all attempts.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Only ApiException triggers a retry. An exception of any other type ends the
                // policy at once, with no waits, and falls into the generic catch, which builds
                // the same error response but keeps that exception instead.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteKartlarAsync(server, db, user, psw, userEmail, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin stok kayitlari
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteStoklarAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // At other settings: ServiceRetryCount 2 gives 3 attempts with waits of 2 and 4
            // seconds. At 1, every wait is 1 second, because 1 raised to any power is 1. At 0, the
            // stock page is requested once, with no retry.
            try
            {
                BaseResponse<MikroSQLiteKartlar> RequestSingleData = new BaseResponse<MikroSQLiteKartlar>();
                // The priority decides which endpoint instance serves this stock page; the paging
                // values play no part in that choice.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // The sleep lambda reads GlobalSettings.Instance.ServiceRetryCount again on each
                // retry. The number of retries is fixed when the policy is built, while each wait
                // follows whatever the setting holds at the moment of that retry.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteStoklarAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin bankalari
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteYerelBankaAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The bank page takes the same skip, take and tarih values as the other paged methods.
            // They are forwarded unchanged and not checked here, so zero or negative numbers reach
            // the endpoint as given.
            try
            {
                BaseResponse<MikroSQLiteKartlar> RequestSingleData = new BaseResponse<MikroSQLiteKartlar>();
                // A new endpoint lookup is made for every page, so consecutive pages of one
                // listing can be served through different instances if the caller changes the
                // priority between them.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // The policy object is built fresh on every call and then discarded, so no retry
                // count or wait carries over between calls or between methods.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteYerelBankaAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin stok gunluk kayit sayisi
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="db">Veritabani</param>
        public async Task<int> GetMikroSQLiteStokCountAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih)
        {
            // The count methods return a plain int instead of a BaseResponse, and both catch
            // blocks map any failure to 0. A result of 0 therefore covers both a day with no stock
            // records and a request that failed, and the exception itself is not kept.
            try
            {
                // Neither the stock count nor the paged stock method shares results with the
                // other; each resolves its own endpoint and sends its own request.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // When every retry has failed, Polly rethrows the last ApiException. It lands in
                // the ApiException catch and this method returns 0.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteStokCountAsync(server, db, user, psw, userEmail, tarih));
            }
            catch (ApiException)
            {
                //Hatayı firlatmadan geriye 0 döndürür 
                return 0;
            }
            catch (Exception)
            {
                //Hatayı firlatmadan geriye 0 döndürür 
                return 0;
            }
        }

        /// <summary>
        /// Firmanin cari gunluk kayit sayisi
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="db">Veritabani</param>
        public async Task<int> GetMikroSQLiteCariCountAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih)
        {
            // Same flow as the stock count. The caller's tarih string is passed through without
            // parsing, so this method places no format on it.
            try
            {
                // The customer count and the paged customer method take the same connection values
                // and tarih, so a caller can ask for the count first and then page through the
                // records with the same arguments.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Worst case at ServiceRetryCount 4: 5 attempts with waits of 4, 16, 64 and 256
                // seconds, 340 seconds in total, before 0 is returned.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteCariCountAsync(server, db, user, psw, userEmail, tarih));
            }
            catch (ApiException)
            {
                //Hatayı firlatmadan geriye 0 döndürür 
                return 0;
            }
            catch (Exception)
            {
                //Hatayı firlatmadan geriye 0 döndürür 
                return 0;
            }
        }

        /// <summary>
        /// Firmanin banka gunluk kayit sayisi
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="db">Veritabani</param>
        public async Task<int> GetMikroSQLiteYerelBankaCountAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih)
        {
            // Same as the other count methods, applied to bank records. A failure is reported only
            // as 0.
            try
            {
                // The priority chooses the endpoint instance; the count request itself carries no
                // priority value.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Math.Pow yields a double, which TimeSpan.FromSeconds accepts directly. The wait
                // grows quickly with larger settings: at ServiceRetryCount 5, the fifth retry
                // waits 5^5=3125 seconds.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteYerelBankaCountAsync(server, db, user, psw, userEmail, tarih));
            }
            catch (ApiException)
            {
                //Hatayı firlatmadan geriye 0 döndürür 
                return 0;
            }
            catch (Exception)
            {
                //Hatayı firlatmadan geriye 0 döndürür 
                return 0;
            }
        }

        /// <summary>
        /// Firmanin is emri kayitlari
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteIsEmirleriAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The work order page follows the paged pattern: skip, take and tarih go to the
            // endpoint unchanged, and a failure comes back as Result false with Data null.
            try
            {
                BaseResponse<MikroSQLiteKartlar> RequestSingleData = new BaseResponse<MikroSQLiteKartlar>();
                // The endpoint is looked up before the try reaches the policy. If the lookup
                // throws, no request is sent and the generic catch returns the error response.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Each retry sends the full request again with the same skip and take, so a
                // retried page asks for the same slice as the first attempt.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteIsEmirleriAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin üretim malzeme planlama kayitlari
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteUretimMalzemePlanlamaAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The production material planning page uses the same card response type as the
            // customer, stock and bank pages. Callers tell the listings apart by which method they
            // called, not by the type.
            try
            {
                BaseResponse<MikroSQLiteKartlar> RequestSingleData = new BaseResponse<MikroSQLiteKartlar>();
                // As in every method here, the selector is consulted once per call, never per
                // attempt.
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // A caller that sees Result false can read MyException to tell an exhausted retry
                // (an ApiException) from any other failure, because both catch blocks keep the
                // exception they caught.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteUretimMalzemePlanlamaAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin parti lot kayitlari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<System.Collections.Generic.List<PartiLot>>> GetMikroSQLitePartiAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The type argument of BaseResponse changes here to a list of PartiLot. The error
            // responses in both catch blocks must use the same type argument as the method's
            // return type.
            try
            {
                BaseResponse<System.Collections.Generic.List<PartiLot>> RequestSingleData = new BaseResponse<System.Collections.Generic.List<PartiLot>>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // The wait schedule depends only on ServiceRetryCount, not on skip or take, so a
                // large page and a small page back off identically.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLitePartiAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<PartiLot>>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<PartiLot>>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin ihracat dosyalari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<System.Collections.Generic.List<IhracatDosyalari>>> GetMikroSQLiteIhracatDosyalariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The export file listing returns a list of IhracatDosyalari and follows the same
            // resolve, retry and error-mapping steps as the lot listing.
            try
            {
                BaseResponse<System.Collections.Generic.List<IhracatDosyalari>> RequestSingleData = new BaseResponse<System.Collections.Generic.List<IhracatDosyalari>>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // If the endpoint completes without throwing, its BaseResponse is returned as
                // received, including any Result or Message the endpoint itself set.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteIhracatDosyalariAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<IhracatDosyalari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<IhracatDosyalari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin ithalat dosyalari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<System.Collections.Generic.List<IthalatDosyalari>>> GetMikroSQLiteIthalatDosyalariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The import file listing mirrors the export listing, with IthalatDosyalari as the
            // element type and its own endpoint method.
            try
            {
                BaseResponse<System.Collections.Generic.List<IthalatDosyalari>> RequestSingleData = new BaseResponse<System.Collections.Generic.List<IthalatDosyalari>>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // The arguments are captured by the lambda, so every attempt sends the same
                // server, db, user, psw, userEmail, skip, take and tarih.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteIthalatDosyalariAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<IthalatDosyalari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<IthalatDosyalari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin masraf hesaplari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<System.Collections.Generic.List<MasrafHesaplari>>> GetMikroSQLiteMasrafHesaplariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The expense account listing returns a list of MasrafHesaplari. On failure, Data is
            // null rather than an empty list, so callers must check Result or null before
            // iterating.
            try
            {
                BaseResponse<System.Collections.Generic.List<MasrafHesaplari>> RequestSingleData = new BaseResponse<System.Collections.Generic.List<MasrafHesaplari>>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteMasrafHesaplariAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<MasrafHesaplari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<MasrafHesaplari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin hizmet hesaplari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<System.Collections.Generic.List<HizmetHesaplari>>> GetMikroSQLiteHizmetHesaplariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The service account listing returns a list of HizmetHesaplari and handles failure
            // the same way as the expense listing: Data null, Result false.
            try
            {
                BaseResponse<System.Collections.Generic.List<HizmetHesaplari>> RequestSingleData = new BaseResponse<System.Collections.Generic.List<HizmetHesaplari>>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteHizmetHesaplariAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<HizmetHesaplari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<HizmetHesaplari>>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin cari adres kayitlari
        /// </summary>
        /// <param name="db">Veritabani</param>
        public async Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteCariAdresAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih)
        {
            // The customer address page forwards to the endpoint method
            // GetMikroSQLiteCariAdreslerAsync, whose name differs from this method's. Searching
            // the endpoint for this method's name will not find the call.
            try
            {
                BaseResponse<MikroSQLiteKartlar> RequestSingleData = new BaseResponse<MikroSQLiteKartlar>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Like the customer page, the address page returns the card response type, so
                // address data travels in the same wrapper as customer records.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetMikroSQLiteCariAdreslerAsync(server, db, user, psw, userEmail, skip, take, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<MikroSQLiteKartlar>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Firmanin odeme plani kayitlari
        /// </summary>
        /// <param name="mikroDb">Veritabani</param>
        public async Task<BaseResponse<System.Collections.Generic.List<OdemePlani>>> GetOdemePlanlariAsync(PriorityType priorityType, Guid firmaGuid, string email, string mikroDb, string tarih)
        {
            // The payment plan request uses a different argument set from the card methods. It
            // identifies the company by firmaGuid and the database by mikroDb, and sends no
            // server, user, password, skip or take.
            try
            {
                BaseResponse<System.Collections.Generic.List<OdemePlani>> RequestSingleData = new BaseResponse<System.Collections.Generic.List<OdemePlani>>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Only firmaGuid, email, mikroDb and tarih reach the endpoint; the priority is
                // used solely to pick the endpoint instance.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetOdemePlanlariAsync(firmaGuid, email, mikroDb, tarih));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<OdemePlani>>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<System.Collections.Generic.List<OdemePlani>>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }

        /// <summary>
        /// Barkod Versiyon 2 icin webservis kullanilarak stok fiyat kartındaki değerlerin çekilmesi. 
        /// </summary>
        /// <param name="firmaGuid">FirmaGuid</param>
        /// <param name="email">Email</param>
        /// <param name="mikroDb">MikroDb</param>
        /// <param name="barkod">Barkod</param>
        public async Task<BaseResponse<StokFiyatGorBase>> GetStokFiyatGorAsync(PriorityType priorityType, Guid firmaGuid, string email, string mikroDb, string barkod)
        {
            // The barcode price lookup fetches a single StokFiyatGorBase for one barkod. It takes
            // no paging and no tarih, and on failure Data is null with Result false.
            try
            {
                BaseResponse<StokFiyatGorBase> RequestSingleData = new BaseResponse<StokFiyatGorBase>();
                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // The barcode lookup shares the same retry schedule as the listings. With
                // ServiceRetryCount at 3, a barcode that keeps failing holds the caller for about
                // 39 seconds before the error response comes back.
                return await Policy
                    .Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt =>
                        TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                    .ExecuteAsync(() => apiRequest.GetStokFiyatGorAsync(firmaGuid, email, mikroDb, barkod));
            }
            catch (ApiException apiEx)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<StokFiyatGorBase>
                {
                    Data = null,
                    Message = "error",
                    MyException = apiEx,
                    Result = false
                };
            }
            catch (Exception ex)
            {
                //Hatayı firlatmadan geriye null döndürür 
                return new BaseResponse<StokFiyatGorBase>
                {
                    Data = null,
                    Message = "error",
                    MyException = ex,
                    Result = false
                };
            }
        }
        #endregion
    }
}

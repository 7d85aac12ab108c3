/*
 * Forwards save requests carrying StokHareketleriOzet, DepolarArasiStokSevkOzet or
 * SiparisToIrssaliyeOrFatura payloads to an IMikro_XVI_StokHareketleriEndPoint and returns the
 * endpoint's BaseResponse<bool>. Every method follows the same steps: pick the endpoint by
 * priority, run the call under a Polly policy that retries Refit ApiException, and turn anything
 * still failing into a failed response instead of throwing. The first five methods pass server,
 * db, user and psw values, while the last two pass a firma Guid and mikroDb instead. Calls share
 * no state beyond the injected selector.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.MikroXVI;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Polly;
using Refit;
using System;
using System.Threading.Tasks;



namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public class Mikro_XVI_StokHareketleriServices : IMikro_XVI_StokHareketleriServices
    {
        /// <summary>
        /// Set once in the constructor and only read afterwards; it supplies the endpoint for each
        /// call.
        /// </summary>
        private readonly IApiRequestSelector<IMikro_XVI_StokHareketleriEndPoint> _apiRequestSelector;
        public Mikro_XVI_StokHareketleriServices(IApiRequestSelector<IMikro_XVI_StokHareketleriEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }
        /// <summary>
        /// Calls PostMikroAlisFaturaSaveAsync on the chosen endpoint, passing every argument except
        /// priorityType through unchanged. On success, the endpoint's own response is returned as
        /// is, so Data and Result come from the server.
        /// </summary>
        public async Task<BaseResponse<bool>> PostMikroAlisFaturaSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket)
        {
            try
            {
                var response = new BaseResponse<bool>();
                // The endpoint is picked once, before the policy runs, so each retry reuses it
                // rather than selecting again by priority.
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // With ServiceRetryCount n there are up to n+1 attempts, and the k-th wait lasts
                // n^k seconds. For n = 2 that is 2s then 4s, about 6s of waiting before the last
                // ApiException escapes to the catch below. With n = 0, no retry happens.
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () => await apiEndPoint.PostMikroAlisFaturaSaveAsync(server, db, user, psw, email, stokhareket));
            }
            catch (ApiException e)
            {
                // Data is false on failure, so Result, not Data, is what marks a failed call.
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
        }
        /// <summary>
        /// Same flow as PostMikroAlisFaturaSaveAsync, but calls the endpoint's
        /// PostMikroAlisIrsaliyeSaveAsync. Failures again return Data false, Message "error" and
        /// the caught exception.
        /// </summary>
        public async Task<BaseResponse<bool>> PostMikroAlisIrsaliyeSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket)
        {
            try
            {
                var response = new BaseResponse<bool>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () => await apiEndPoint.PostMikroAlisIrsaliyeSaveAsync(server, db, user, psw, email, stokhareket));
            }
            catch (ApiException e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
        }
        /// <summary>
        /// Same retry and failure handling, with a DepolarArasiStokSevkOzet payload in place of
        /// StokHareketleriOzet.
        /// </summary>
        public async Task<BaseResponse<bool>> PostMikroDepoSevkSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, DepolarArasiStokSevkOzet stokhareket)
        {
            try
            {
                var response = new BaseResponse<bool>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () => await apiEndPoint.PostMikroDepoSevkSaveAsync(server, db, user, psw, email, stokhareket));
            }
            catch (ApiException e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
        }
        /// <summary>
        /// Same flow, calling PostMikroFaturaSaveAsync on the endpoint with the StokHareketleriOzet
        /// payload.
        /// </summary>
        public async Task<BaseResponse<bool>> PostMikroFaturaSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket)
        {
            try
            {
                var response = new BaseResponse<bool>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () => await apiEndPoint.PostMikroFaturaSaveAsync(server, db, user, psw, email, stokhareket));
            }
            catch (ApiException e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
        }
        /// <summary>
        /// Same flow, calling PostMikroIrsaliyeSaveAsync on the endpoint.
        /// </summary>
        public async Task<BaseResponse<bool>> PostMikroIrsaliyeSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket)
        {
            try
            {
                var response = new BaseResponse<bool>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () => await apiEndPoint.PostMikroIrsaliyeSaveAsync(server, db, user, psw, email, stokhareket));
            }
            catch (ApiException e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<bool> { Data = false, Message = "error", MyException = e, Result = false };
            }
        }

        /// <summary>
        /// Unlike the methods above, this takes no server, user or password. The firmaGuid, email
        /// and mikroDb values go to the endpoint together with the SiparisToIrssaliyeOrFatura item.
        /// </summary>
        public async Task<BaseResponse<bool>> SaveAlinanSiparisToFaturaAsync(PriorityType priorityType,Guid firmaGuid,string email,string mikroDb, SiparisToIrssaliyeOrFatura item)
        {
            try
            {
                var response = new BaseResponse<bool>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () => await apiEndPoint.SaveAlinanSiparisToFaturaAsync(firmaGuid,email, mikroDb, item));
            }
            catch (ApiException e)
            {
                // The failure Message comes from Messages.Error.ToString() rather than the literal
                // "error" used above, so callers matching on the text see a different value for
                // these two methods.
                return new BaseResponse<bool> { Data = false, Message = Messages.Error.ToString(), MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.Error.ToString(), MyException = e, Result = false };
            }
        }

        /// <summary>
        /// Mirrors SaveAlinanSiparisToFaturaAsync but calls SaveAlinanSiparisToIrsaliyeAsync, with
        /// the same retry timing and the same Messages.Error failure text.
        /// </summary>
        public async Task<BaseResponse<bool>> SaveAlinanSiparisToIrsaliyeAsync(PriorityType priorityType, Guid firmaGuid, string email, string mikroDb, SiparisToIrssaliyeOrFatura item)
        {
            try
            {
                var response = new BaseResponse<bool>();
                var apiEndPoint = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                return await Policy.Handle<ApiException>() //Refit.ApiException
                .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
                .ExecuteAsync(async () => await apiEndPoint.SaveAlinanSiparisToIrsaliyeAsync(firmaGuid, email, mikroDb, item));
            }
            catch (ApiException e)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.Error.ToString(), MyException = e, Result = false };
            }
            catch (Exception e)
            {
                return new BaseResponse<bool> { Data = false, Message = Messages.Error.ToString(), MyException = e, Result = false };
            }
        }
    }
}

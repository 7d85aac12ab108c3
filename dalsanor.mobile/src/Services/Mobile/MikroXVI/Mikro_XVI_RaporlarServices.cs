/*
 * Fetches report data from the Mikro XVI report endpoint: a daily status summary, a boss report
 * over a date range, a stock brand cost report and a stock-by-warehouse pivot returned as dynamic
 * rows. Each method picks an endpoint client by priority and runs the call under a Polly policy
 * that retries only ApiException. Any exception is converted into a BaseResponse with Result false
 * and null Data. Dates and filter values are passed as strings and are not parsed or checked here.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.mobile.Endpoints.MikroXVI;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Polly;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public class Mikro_XVI_RaporlarServices : IMikro_XVI_RaporlarServices
    {
        #region CONSTRUCTORS  
        /// <summary>
        /// Chooses the endpoint client per call from the PriorityType; set once by the constructor.
        /// </summary>
        private readonly IApiRequestSelector<IMikro_XVI_RaporlarEndPoint> _apiRequestSelector;

        public Mikro_XVI_RaporlarServices(IApiRequestSelector<IMikro_XVI_RaporlarEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        #endregion

        /// <summary>
        /// The tarih string goes to the endpoint unchanged; this method does not parse or validate
        /// it.
        /// </summary>
        public async Task<BaseResponse<RprGunlukDurum>> GetMikroRprGunlukDurumAsync(PriorityType priorityType, string server, string db, string user, string psw, string tarih)
        {
            try
            {
                var result = new BaseResponse<RprGunlukDurum>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // The wait before retry n is ServiceRetryCount to the power n, in seconds. With a
                // count of 2 the waits are 2 and 4 seconds, for three attempts in total.
                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetMikroRprGunlukDurumAsyncEndPoint(server, db, user, psw, tarih));

            }
            catch (ApiException ApiEx)
            {
                // Reached once the retries are used up. Data is null here, so callers must test
                // Result before reading the report.
                return new BaseResponse<RprGunlukDurum> { Data = null, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<RprGunlukDurum> { Data = null, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// ilkTarih and sonTarih are forwarded as strings; their format and order are not checked
        /// here.
        /// </summary>
        public async Task<BaseResponse<BossReport>> GetBossReportAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih)
        {
            try
            {
                var result = new BaseResponse<BossReport>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetBossReportAsyncEndPoint(server, db, user, psw, email, ilkTarih, sonTarih));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<BossReport> { Data = null, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<BossReport> { Data = null, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// Forwards dovizcinsi together with the date range unchanged; on failure the list is null,
        /// not empty.
        /// </summary>
        public async Task<BaseResponse<System.Collections.Generic.IList<DovizCinslerineGoreStokMarkaMaliyetRaporu>>> GetStokMarkaMaliyetReportAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string dovizcinsi, string ilkTarih, string sonTarih)
        {
            try
            {
                var result = new BaseResponse<System.Collections.Generic.IList<DovizCinslerineGoreStokMarkaMaliyetRaporu>>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetStokMarkaMaliyetReportAsyncEndPoint(server, db, user, psw, email, dovizcinsi, ilkTarih, sonTarih));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<System.Collections.Generic.IList<DovizCinslerineGoreStokMarkaMaliyetRaporu>> { Data = null, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                return new BaseResponse<System.Collections.Generic.IList<DovizCinslerineGoreStokMarkaMaliyetRaporu>> { Data = null, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }

        /// <summary>
        /// The optional filters default to aramaTipi 99 and empty strings, which are sent to the
        /// endpoint as they are; this method does not interpret them.
        /// </summary>
        public async Task<BaseResponse<IList<DynamicModel>>> GetStokDepoMiktarPivotRpr(PriorityType priorityType, Guid firmaGuid, string db, byte aramaTipi = 99, string ilkKod = "", string sonKod = "", string kodYapisi = "", string depos = "")
        {
            try
            {
                var result = new BaseResponse<IList<DynamicModel>>();

                var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);

                // Unlike the other report calls, this one identifies the target by firmaGuid and a
                // database name instead of server and login values.
                return await Policy.Handle<ApiException>()
                    .WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(async () => await apiRequest.GetStokDepoMiktarPivotRprEndPoint(firmaGuid, db, aramaTipi, ilkKod,sonKod,kodYapisi,depos));

            }
            catch (ApiException ApiEx)
            {
                return new BaseResponse<IList<DynamicModel>> { Data = null, Message = Messages.error.ToString(), MyException = ApiEx, Result = false };
            }
            catch (Exception ex)
            {
                // Exceptions other than ApiException skip the retry policy and end up here at
                // once, without any wait.
                return new BaseResponse<IList<DynamicModel>> { Data = null, Message = Messages.error.ToString(), MyException = ex, Result = false };
            }
        }
    }
}

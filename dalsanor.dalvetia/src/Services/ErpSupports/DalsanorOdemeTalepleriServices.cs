/*
 * Wraps the two calls of IDalsanorOdemeTalepleriEndPoint: a list read by cariKodu, ilkTarih and
 * sonTarih, and a save of one record. Both go through the same Call helper as the other ERP
 * services, where the selector supplies the client, Polly retries ApiException and errors come
 * back as responses.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Endpoints.ErpSupports;
using Polly;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.dalvetia.Services.ErpSupports
{
    public class DalsanorOdemeTalepleriServices : IDalsanorOdemeTalepleriServices, IBaseService
    {
        private readonly IApiRequestSelector<IDalsanorOdemeTalepleriEndPoint> _apiRequestSelector;
        public DalsanorOdemeTalepleriServices(IApiRequestSelector<IDalsanorOdemeTalepleriEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        public Task<BaseResponse<List<DalsanorOdemeTalepleri>>> GetDalsanorOdemeTalepleri(PriorityType priorityType, int cariKodu, string ilkTarih, string sonTarih)
        {
            return Call(priorityType, api => api.GetDalsanorOdemeTalepleriEndPoint(cariKodu, ilkTarih, sonTarih));
        }

        public Task<BaseResponse<bool>> SaveDalsanorOdemeTalepleri(PriorityType priorityType, DalsanorOdemeTalepleri odm)
        {
            // A retried save sends the same record object again.
            return Call(priorityType, api => api.SaveDalsanorOdemeTalepleriEndPoint(odm));
        }

        /// <summary>
        /// Same rules as DalsanorPuanHareketServices: the priority picks the endpoint, an
        /// ApiException is retried with waits of ServiceRetryCount^n seconds, and any failure
        /// comes back as a BaseResponse with Succsess false.
        /// </summary>
        private async Task<BaseResponse<T>> Call<T>(PriorityType priorityType, Func<IDalsanorOdemeTalepleriEndPoint, Task<BaseResponse<T>>> call)
        {
            try
            {
                // The client is taken once per call, so retries keep using it even if the service
                // address setting changes in the meantime.
                IDalsanorOdemeTalepleriEndPoint apiService = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // Waits grow as powers of ServiceRetryCount; a count of 0 leaves a single attempt
                // with no retries.
                return await Policy.Handle<ApiException>().WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount,
                    retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(() => call(apiService));
            }
            catch (Exception ex)
            {
                // Data is null for the list read and false for the save.
                return new BaseResponse<T>() { Data = default(T), Message = ToolsContant.Instance.MesajHata, MyException = ex, Succsess = false };
            }
        }
    }
}

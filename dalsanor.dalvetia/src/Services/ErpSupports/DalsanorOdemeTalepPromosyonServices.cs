/*
 * Wraps the two calls of IDalsanorOdemeTalepPromosyonEndPoint: a list read by cariKodu, ilkTarih
 * and sonTarih, and a save of a whole list. Both go through the same Call helper as the other ERP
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
    public class DalsanorOdemeTalepPromosyonServices : IDalsanorOdemeTalepPromosyonServices, IBaseService
    {
        private readonly IApiRequestSelector<IDalsanorOdemeTalepPromosyonEndPoint> _apiRequestSelector;
        public DalsanorOdemeTalepPromosyonServices(IApiRequestSelector<IDalsanorOdemeTalepPromosyonEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        public Task<BaseResponse<List<DalsanorOdemeTalepPromosyon>>> GetDalsanorOdemeTalepPromosyon(PriorityType priorityType, int cariKodu, string ilkTarih, string sonTarih)
        {
            return Call(priorityType, api => api.GetDalsanorOdemeTalepPromosyonEndPoint(cariKodu, ilkTarih, sonTarih));
        }

        public Task<BaseResponse<bool>> SaveDalsanorOdemeTalepPromosyon(PriorityType priorityType, List<DalsanorOdemeTalepPromosyon> promosyon)
        {
            // The whole list goes in one request, so a retry resends every item.
            return Call(priorityType, api => api.SaveDalsanorOdemeTalepPromosyonEndPoint(promosyon));
        }

        /// <summary>
        /// Same rules as DalsanorPuanHareketServices: the priority picks the endpoint, an
        /// ApiException is retried with waits of ServiceRetryCount^n seconds, and any failure
        /// comes back as a BaseResponse with Succsess false.
        /// </summary>
        private async Task<BaseResponse<T>> Call<T>(PriorityType priorityType, Func<IDalsanorOdemeTalepPromosyonEndPoint, Task<BaseResponse<T>>> call)
        {
            try
            {
                IDalsanorOdemeTalepPromosyonEndPoint apiService = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // With ServiceRetryCount 3 the policy makes up to four attempts. The last
                // ApiException, or any other exception straight away, goes to the catch.
                return await Policy.Handle<ApiException>().WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount,
                    retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(() => call(apiService));
            }
            catch (Exception ex)
            {
                // On failure Data is null for the list read and false for the save.
                return new BaseResponse<T>() { Data = default(T), Message = ToolsContant.Instance.MesajHata, MyException = ex, Succsess = false };
            }
        }
    }
}

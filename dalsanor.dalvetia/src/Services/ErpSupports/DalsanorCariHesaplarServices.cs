/*
 * Calls the endpoints of IDalsanorCariHesaplarEndPoint. Each public method hands a lambda to Call,
 * which gets the Refit client from the request selector and runs the lambda under a Polly
 * wait-and-retry policy. Any exception is caught and turned into an error response, so callers get
 * failures back as a BaseResponse rather than as exceptions.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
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
    public class DalsanorCariHesaplarServices : IDalsanorCariHesaplarServices, IBaseService
    {
        private readonly IApiRequestSelector<IDalsanorCariHesaplarEndPoint> _apiRequestSelector;
        public DalsanorCariHesaplarServices(IApiRequestSelector<IDalsanorCariHesaplarEndPoint> apiRequestSelector)
        {
            _apiRequestSelector = apiRequestSelector;
        }

        public Task<BaseResponse<DalsanorCariHesaplar>> GetDalsanorCariHesaplar(PriorityType priorityType, string eposta, string password)
        {
            return Call(priorityType, api => api.GetDalsanorCariHesaplarEndPoint(eposta, password));
        }

        public Task<BaseResponse<List<DalsanorCariHesaplar>>> GetDalsanorCariHesapList(PriorityType priorityType, int carikodu)
        {
            return Call(priorityType, api => api.GetDalsanorCariHesapListEndPoint(carikodu));
        }

        public Task<BaseResponse<ToolsBase>> GetDalsanorToolsBase(PriorityType priorityType, string eposta, string password)
        {
            return Call(priorityType, api => api.GetToolsBaseEndPoint(eposta, password));
        }

        public Task<BaseResponse<bool>> SaveDalsanorCariHesaplar(PriorityType priorityType, DalsanorCariHesaplar cari)
        {
            return Call(priorityType, api => api.SaveDalsanorCariHesaplarEndPoint(cari));
        }

        public Task<BaseResponse<bool>> UpdateDalsanorCariHesaplar(PriorityType priorityType, DalsanorCariHesaplar cari)
        {
            return Call(priorityType, api => api.UpdateDalsanorCariHesaplarEndPoint(cari));
        }

        public Task<BaseResponse<bool>> UpdateDalsanorCariHesapOrAdres(PriorityType priorityType, CariHesapTools cari)
        {
            return Call(priorityType, api => api.UpdateDalsanorCariHesapOrAdresEndPoint(cari));
        }

        /// <summary>
        /// Same rules as DalsanorPuanHareketServices: the priority picks the endpoint, an
        /// ApiException is retried with waits of ServiceRetryCount^n seconds, and any failure
        /// comes back as a BaseResponse with Succsess false.
        /// </summary>
        private async Task<BaseResponse<T>> Call<T>(PriorityType priorityType, Func<IDalsanorCariHesaplarEndPoint, Task<BaseResponse<T>>> call)
        {
            try
            {
                // This is inside the try, so a failure while building the client, such as a
                // missing service address, also becomes an error response.
                IDalsanorCariHesaplarEndPoint apiService = _apiRequestSelector.GetApiRequestByPriority(priorityType);
                // The policy is built per call from ServiceRetryCount; with 3 it makes up to four
                // attempts. Only Refit's ApiException, thrown for an unsuccessful HTTP response,
                // is retried; network errors go straight to the catch. The captured client is
                // reused on every retry.
                return await Policy.Handle<ApiException>().WaitAndRetryAsync(GlobalSettings.Instance.ServiceRetryCount,
                    retryAttempt => TimeSpan.FromSeconds(Math.Pow(GlobalSettings.Instance.ServiceRetryCount, retryAttempt))).ExecuteAsync(() => call(apiService));
            }
            catch (Exception ex)
            {
                // Data is default(T), which is null for objects and lists and false for the bool
                // results of the save and update calls; MyException keeps the cause for the
                // caller.
                return new BaseResponse<T>() { Data = default(T), Message = ToolsContant.Instance.MesajHata, MyException = ex, Succsess = false };
            }
        }
    }
}

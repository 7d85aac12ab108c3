/*
 * Sends a DepoSayimSonuclari record to the endpoint chosen by priority, retrying on ApiException,
 * and returns a BaseResponse rather than throwing. Once retries run out, or on any other
 * exception, the result has Result false, Data null, Message "error" and the exception in
 * MyException.
 */
using System.Threading.Tasks;
using dalsanor.mobile.Models.Mobil;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Endpoints.MikroXVI;
using dalsanor.architecture.Services;
using dalsanor.architecture.Services.Api;
using Polly;
using Refit;
using System;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
	public class Mikro_XVI_SayimSonuclariServices : IMikro_XVI_SayimSonuclariServices, IBaseService
	{
		private readonly IApiRequestSelector<IMikro_XVI_SayimSonuclariEndPoint> _apiRequestSelector;

		public Mikro_XVI_SayimSonuclariServices(IApiRequestSelector<IMikro_XVI_SayimSonuclariEndPoint> apiRequestSelector)
		{
			_apiRequestSelector = apiRequestSelector;
		}
		public async Task<BaseResponse<DepoSayimSonuclari>> PostMikroSayimSonuclariSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, DepoSayimSonuclari sayim)
		{
			try
			{
				BaseResponse<DepoSayimSonuclari> wrapper = new BaseResponse<DepoSayimSonuclari>();
				Func<Task<BaseResponse<DepoSayimSonuclari>>> apiTask = null;
				{
					var apiRequest = _apiRequestSelector.GetApiRequestByPriority(priorityType);
					// The endpoint is chosen once, before the policy runs, so every retry reuses
					// the same apiRequest and does not ask the selector again.
					apiTask = () => apiRequest.PostMikroSayimSonuclariSaveAsync(server, db, user, psw, email, sayim);
				}

				// Only ApiException is retried, up to ServiceRetryCount more attempts. Each wait
				// lasts ServiceRetryCount to the power of the attempt number in seconds; with a
				// count of 3 the waits are 3, 9 and 27 seconds.
				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await apiTask());
			}
			catch (ApiException ex)
			{
				return new BaseResponse<DepoSayimSonuclari>
				{
					Data = null,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<DepoSayimSonuclari>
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

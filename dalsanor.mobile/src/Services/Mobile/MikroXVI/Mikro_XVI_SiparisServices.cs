/*
 * Each public method passes its arguments unchanged to the endpoint method of the same name and
 * wraps that call in one shared retry policy. Every failure becomes a BaseResponse with Result
 * false, Message "error" and the exception in MyException. The endpoint is looked up through the
 * selector inside the retried lambda, so every attempt, retries included, calls
 * GetApiRequestByPriority again. Methods returning bool report failure with Data false, so callers
 * must check Result to tell a failed call from a real false answer; methods returning lists report
 * failure with Data null.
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
using System.Collections.Generic;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
	public class Mikro_XVI_SiparisServices : IMikro_XVI_SiparisServices, IBaseService
	{
		/// <summary>
		/// Supplies the endpoint for a given PriorityType; it is asked again on every attempt of
		/// every call.
		/// </summary>
		private readonly IApiRequestSelector<IMikro_XVI_SiparisEndPoint> _apiRequestSelector;

		public Mikro_XVI_SiparisServices(IApiRequestSelector<IMikro_XVI_SiparisEndPoint> apiRequestSelector)
		{
			_apiRequestSelector = apiRequestSelector;
		}
		/// <summary>
		/// The server, db, user, psw and email arguments are forwarded together with the document
		/// key (evrakseri, evraksira, tarih); none of them is checked here.
		/// </summary>
		public async Task<BaseResponse<bool>> GetAlinanSiparisEvrakKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
		{
			try
			{
				BaseResponse<bool> wrapper = new BaseResponse<bool>();

				// Polly retries only ApiException, up to ServiceRetryCount more times, waiting
				// ServiceRetryCount to the power of the attempt number in seconds. With a count of
				// 2 the waits are 2 and 4 seconds, and with 3 they are 3, 9 and 27. Once the
				// retries run out, the last ApiException is rethrown into the catch below.
				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetAlinanSiparisEvrakKapatAsync(server, db, user, psw, email, evrakseri, evraksira, tarih));
			}
			catch (ApiException ex)
			{
				// This is reached only after every retry has failed, so a single request may have
				// spent the total of all the waits before getting here.
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				// Exceptions other than ApiException skip the retry policy entirely and land here
				// after one attempt.
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
		/// <summary>
		/// Has the same parameters, retry behaviour and failure shape as
		/// GetAlinanSiparisEvrakKapatAsync, but calls the endpoint's approval method.
		/// </summary>
		public async Task<BaseResponse<bool>> GetAlinanSiparisOnayEvrakAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
		{
			try
			{
				BaseResponse<bool> wrapper = new BaseResponse<bool>();

				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetAlinanSiparisOnayEvrakAsync(server, db, user, psw, email, evrakseri, evraksira, tarih));
			}
			catch (ApiException ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
		/// <summary>
		/// ilkTarih and sonTarih are passed on as strings, so their format is whatever the endpoint
		/// expects; no parsing or range check happens here.
		/// </summary>
		public async Task<BaseResponse<List<AlinanSiparisOnay>>> GetAlinanSiparisOnayListAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih)
		{
			try
			{
				BaseResponse<List<AlinanSiparisOnay>> wrapper = new BaseResponse<List<AlinanSiparisOnay>>();

				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetAlinanSiparisOnayListAsync(server, db, user, psw, email, ilkTarih, sonTarih));
			}
			catch (ApiException ex)
			{
				// A failed list fetch gives Data null rather than an empty list, so callers that
				// loop over Data need a null check or a Result check first.
				return new BaseResponse<List<AlinanSiparisOnay>>
				{
					Data = null,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<List<AlinanSiparisOnay>>
				{
					Data = null,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
		/// <summary>
		/// A single row is identified only by the guid string, which is forwarded as given.
		/// </summary>
		public async Task<BaseResponse<bool>> GetAlinanSiparisOnaySatirAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid)
		{
			try
			{
				BaseResponse<bool> wrapper = new BaseResponse<bool>();

				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetAlinanSiparisOnaySatirAsync(server, db, user, psw, email, guid));
			}
			catch (ApiException ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
		/// <summary>
		/// Follows the same guid-based pattern as GetAlinanSiparisOnaySatirAsync, but calls the
		/// endpoint's row-closing method.
		/// </summary>
		public async Task<BaseResponse<bool>> GetAlinanSiparisSatirKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid)
		{
			try
			{
				BaseResponse<bool> wrapper = new BaseResponse<bool>();

				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetAlinanSiparisSatirKapatAsync(server, db, user, psw, email, guid));
			}
			catch (ApiException ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
		/// <summary>
		/// siparisdurum is a byte and is forwarded together with cariKodu and the two date strings.
		/// Any meaning given to its values is decided by the endpoint.
		/// </summary>
		public async Task<BaseResponse<List<CariSiparisFoyu>>> GetCariSiparisFoyuListAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string cariKodu, string ilkTarih, string sonTarih, byte siparisdurum)
		{
			try
			{
				BaseResponse<List<CariSiparisFoyu>> wrapper = new BaseResponse<List<CariSiparisFoyu>>();

				// Here too the selector is called inside the retried lambda, so a retry may reach
				// a different endpoint instance than the first attempt if the selector's answer
				// changes.
				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).GetCariSiparisFoyuListAsync(server, db, user, psw, email, cariKodu, ilkTarih, sonTarih, siparisdurum));
			}
			catch (ApiException ex)
			{
				return new BaseResponse<List<CariSiparisFoyu>>
				{
					Data = null,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<List<CariSiparisFoyu>>
				{
					Data = null,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
		/// <summary>
		/// The Siparisler object is sent as given. A retry after an ApiException sends the same
		/// object again, so whether a repeated save creates duplicates depends on the endpoint.
		/// </summary>
		public async Task<BaseResponse<bool>> PostMikroSiparisSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, Siparisler siparis)
		{
			try
			{
				BaseResponse<bool> wrapper = new BaseResponse<bool>();

				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).PostMikroSiparisSaveAsync(server, db, user, psw, email, siparis));
			}
			catch (ApiException ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
		/// <summary>
		/// Unlike the other methods, this one takes firmaGuid and mikroDb in place of the server,
		/// db, user and psw arguments, and forwards them with email and the VerilenSiparisler
		/// object.
		/// </summary>
		public async Task<BaseResponse<bool>> SaveVerilenSiparisAsync(PriorityType priorityType, Guid firmaGuid, string email, string mikroDb, VerilenSiparisler siparis)
		{
			try
			{
				BaseResponse<bool> wrapper = new BaseResponse<bool>();

				// Retries use the same policy as the other methods, so a save that failed with
				// ApiException is resent with the same siparis up to ServiceRetryCount more times.
				return await Policy
									.Handle<ApiException>()
									.WaitAndRetryAsync(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt => TimeSpan.FromSeconds(Math.Pow(architecture.Helper.GlobalSettings.Instance.ServiceRetryCount, retryAttempt)))
									.ExecuteAsync(async () => await _apiRequestSelector.GetApiRequestByPriority(priorityType).SaveVerilenSiparisAsync(firmaGuid, email, mikroDb, siparis));
			}
			catch (ApiException ex)
			{
				// A failed save returns Data false and Result false. A false Data on its own
				// cannot show whether the endpoint refused the save or the call failed.
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}
			catch (Exception ex)
			{
				return new BaseResponse<bool>
				{
					Data = false,
					Message = "error",
					MyException = ex,
					Result = false
				};
			}

		}
	}
}

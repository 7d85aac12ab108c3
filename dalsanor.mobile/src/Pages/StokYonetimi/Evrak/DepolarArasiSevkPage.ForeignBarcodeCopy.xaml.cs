/*
 * Code-behind for the inter-warehouse transfer page, driven entirely through the SevkViewModel set
 * as BindingContext. Barcodes arrive from a button or the camera scanner and pass through
 * UpdateValueBarcodeTakip, which checks the length and the warehouse lists, then through
 * UpdateValueBarcode, which checks the barcode's warehouse characters and lets the API replace the
 * line list. Manual entry and the two package-barcode handlers build a BarkodData from the
 * receiving document and the selected line, then save it with BarkodAdetKaydet. On most rejection
 * paths the code sends the "KameraAC" message, which other code can use to resume scanning.
 */
using System;
using System.Collections.Generic;
using dalsanor.mobile.ExtendedControl;
using dalsanor.mobile.Pages.StokYonetimi.Evrak.ViewModel;
using dalsanor.mobile.WebApi.BarcodeService;
using dalsanor.mobile.WebApi.BarcodeService.Model;
using dalsanor.mobile.WebApi.StokYonetimi.Evrak.Model.DepoSevkEvraki;
using dalsanor.mobile.WebApi.StokYonetimi.Model;
using dalsanor.mobile.WebApi.UserInformation;
using dalsanor.mobile.WebApi.UserInformation.Model;
using ExtendedControl;
using Refit;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using zxing = ZXing;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DepolarArasiSevkPage : ContentPage
	{
		/// <summary>
		/// Every handler casts BindingContext back to SevkViewModel, so the page depends on this
		/// assignment staying in place.
		/// </summary>
		public DepolarArasiSevkPage()
		{
			InitializeComponent();
			BindingContext = new SevkViewModel();
		}
		/// <summary>
		/// Builds one shipment request from the lines the user ticked and sends it with
		/// DepoSevkOlustur. If the first reply is usable, the request is sent again with the series
		/// and number from that reply. The page closes after the second reply's message is shown.
		/// When the first reply is null, nothing is shown.
		/// </summary>
		private async void btnsecilenleri_Clicked(object sender, EventArgs e)
		{

			var viewmodel = BindingContext as SevkViewModel;

			// This check also protects the LstSevkEvrakDetay[0] access used for Irsaliye further
			// down.
			if (viewmodel.LstSevkEvrakDetay.Count == 0)
			{
				await DisplayAlert("Dikkat", "Listede Ürün Bulunmuyor, İşlem Yapılamaz", "Tamam");
				MessagingCenter.Send(this, "KameraAC");
				return;
			}
			// Clearing first keeps repeated taps from piling up earlier selections in Evraklar.
			viewmodel.Evraklar.Clear();

			foreach (var item in viewmodel.LstSevkEvrakDetay)
			{
				if (item.Ischecked)
				{
					dalsanor.mobile.WebApi.StokYonetimi.Evrak.Model.DepoSevkEvraki.Evrak evrak = new dalsanor.mobile.WebApi.StokYonetimi.Evrak.Model.DepoSevkEvraki.Evrak();
					evrak.EvrakSeri = item.Serino;
					// Serisirano goes through its string form before int.Parse, so it must hold
					// digits only.
					evrak.EvrakSira = int.Parse(item.Serisirano.ToString());

					viewmodel.Evraklar.Add(evrak);
				}
			}

			try
			{
				var api = Resolve.Instance;

				var model = new DepoSevkEvrak();
				model.Evraklar = viewmodel.Evraklar;
				// Lines carries every line, ticked or not, while Evraklar holds only the ticked
				// ones.
				model.Lines = viewmodel.LstSevkEvrakDetay;
				model.Cins = 36;
				model.Islem = 3;
				model.Irsaliye = (BindingContext as SevkViewModel).LstSevkEvrakDetay[0].Irsaliye;
				model.Seri = (BindingContext as SevkViewModel).IrsaliyeAlan.SERI;

				var result = await api.DepoSevkOlustur(model);

				if (result != null)
				{
					// A failed save is recognised only by this substring in the reply message.
					if (result.Mesaj.Contains("Kaydedilemedi"))
					{
						await DisplayAlert("Dikkat", result.Mesaj, "Tamam");
						MessagingCenter.Send(this, "KameraAC");
						return;
					}

					// The repeated request carries the Seri and Irsaliyesira returned by the first
					// call in place of the values read from the view model.
					model.Seri = result.Seri;
					model.Irsaliye = result.Irsaliyesira;

					var sonuc = await api.DepoSevkOlustur(model);

					await DisplayAlert("Bilgi", sonuc.Mesaj, "Tamam");
					await Navigation.PopAsync();
				}

			}
			catch (Exception ex)
			{
				// Any exception is shown as text and the camera is reopened through "KameraAC".
				await DisplayAlert("Dikkat", ex.Message, "Tamam");
				MessagingCenter.Send(this, "KameraAC");
			}
		}

		/// <summary>
		/// The button path calls the shared check chain with KameraCalis false, so the brand/date
		/// prompt and the same-warehouse check further down do run.
		/// </summary>
		private async void btntaramaYap_Clicked(object sender, EventArgs e)
		{
			try
			{
				await UpdateValueBarcodeTakip();
			}
			catch (Exception ex)
			{
				await DisplayAlert("Dikkat", ex.Message, "Tamam");
				MessagingCenter.Send(this, "KameraAC");
			}
		}
		/// <summary>
		/// Rejects a barcode unless it is 29 or 31 characters long, at least one sending warehouse
		/// is chosen and a receiving document is set. Only then does it set Islem to 4 and the
		/// shared EvrakTipi, and hand over to UpdateValueBarcode.
		/// </summary>
		private async System.Threading.Tasks.Task UpdateValueBarcodeTakip(bool KameraCalis = false)
		{
			if (BindingContext is SevkViewModel viewmodel)
			{
				// Only lengths 29 and 31 pass. Later parsing reads fixed positions, and only the
				// 31-character form carries the date at positions 22–29.
				if (viewmodel.Barkod.Length != 31 && viewmodel.Barkod.Length != 29)
				{
					await DisplayAlert(AppResources.Dikkat, AppResources.BarkodYanlis, AppResources.Tamam);
					MessagingCenter.Send(this, "KameraAC");
					return;
				}
				if (viewmodel.GonderilenAmbarlar.Count == 0)
				{
					await DisplayAlert(AppResources.Dikkat, AppResources.AmbarEksik, AppResources.Tamam);
					MessagingCenter.Send(this, "KameraAC");
					return;
				}
				if (viewmodel.IrsaliyeAlan == null)
				{
					await DisplayAlert(AppResources.Dikkat, AppResources.IrsAlanEksik, AppResources.Tamam);
					MessagingCenter.Send(this, "KameraAC");
					return;
				}
				viewmodel.Islem = 4;
				// EvrakTipi is set on the shared Resolve.Instance, so it stays in effect for later
				// calls through that object.
				Resolve.Instance.EvrakTipi = DbVarligi.Evrak;
				await UpdateValueBarcode(KameraCalis);
			}

		}
		/// <summary>
		/// Leaves with only a "KameraAC" message when ZebraPrinterName is an empty string.
		/// </summary>
		private async System.Threading.Tasks.Task UpdateValueBarcode(bool KameraCalis = false)
		{
			if (MainPage.ZebraPrinterName == "")
			{
				MessagingCenter.Send(this, "KameraAC");
				return;
			}
			var viewmodel = BindingContext as SevkViewModel;

			// The first character must be one of the chosen sending warehouses and the second one
			// of the receiving warehouses. For a barcode starting "AB", "A" must be in
			// GonderilenAmbarlar and "B" in AlanAmbarlar.
			if (!viewmodel.GonderilenAmbarlar.Contains(viewmodel.Barkod.Substring(0, 1)) ||
				(!viewmodel.AlanAmbarlar.Contains(viewmodel.Barkod.Substring(1, 1))))
			{
				await DisplayAlert(AppResources.Dikkat, AppResources.BarkodOkunanAmbar, AppResources.Tamam);
				MessagingCenter.Send(this, "KameraAC");
				return;
			}

			try
			{

				// Runs only on the button path. The brand code comes from characters 10–15, and
				// Cins from characters 20–21.
				if (!KameraCalis)
				{
					var Cins = int.Parse(viewmodel.Barkod.Substring(20, 2));
					var markaKodu = int.Parse(viewmodel.Barkod.Substring(10, 6));

					if (viewmodel.Barkod.Length != 29)
					{
						// On the 31-character form, characters 22–29 are read as yyyyMMdd and
						// shown back as dd/MM/yyyy. A non-numeric part or an invalid day throws
						// and ends in the catch below.
						var BarkodTarihi = viewmodel.Barkod.Substring(22, 8);
						DateTime BarkodBasilmaTarihi = new DateTime(int.Parse(BarkodTarihi.Substring(0, 4)), int.Parse(BarkodTarihi.Substring(4, 2)), int.Parse(BarkodTarihi.Substring(6, 2)));

						// Find returns the first line with the same brand code. If no line
						// matches, it returns null, and the exception from reading .Markalar goes
						// to the catch below.
						await DisplayAlert(AppResources.Dikkat, AppResources.OkutulanBarkodUrunu + " " + viewmodel.LstSevkEvrakDetay.Find(X => X.Markalar.MarkaKodu == markaKodu).Markalar.MarkaAdi + "\n"
							   + AppResources.Tarih + " " + BarkodBasilmaTarihi.ToString("dd/MM/yyyy") + ". " + AppResources.BarkodDevam, AppResources.Tamam);
					}
				}

				// On the button path, a barcode whose receiving character equals the document's
				// GIRIS_AMBAR is rejected. Camera scans skip this check.
				if (viewmodel.Barkod.Substring(1, 1).Equals(viewmodel.IrsaliyeAlan.GIRIS_AMBAR) && !KameraCalis)
				{
					await DisplayAlert(AppResources.Dikkat, AppResources.AlanAmbarAyniyor, AppResources.Tamam);
					MessagingCenter.Send(this, "KameraAC");
					return;
				}

				var api = Resolve.Instance;

				viewmodel.Islem = 4;

				// When Value is true, Tag carries the replacement line list. Otherwise Text
				// carries the reason.
				var data = await api.UpdateValueBarcode(viewmodel.Barkod, viewmodel.LstSevkEvrakDetay, viewmodel.Islem, viewmodel.GonderilenAmbarlar.ToArray(), viewmodel.AlanAmbarlar.ToArray(), KameraCalis);

				if (data.Value)
				{
					// The as-cast leaves LstSevkEvrakDetay null if Tag holds any other type.
					viewmodel.LstSevkEvrakDetay = data.Tag as List<DepoSevkEvrakDetay>;
					await DisplayAlert(AppResources.Bilgi, AppResources.İslemTamamlandi, AppResources.Tamam);
				}
				else
				{
					// A reply mentioning pending approval is turned into the localised
					// OnayBekliyor message. Other failures show the server text as it is.
					if (data.Text.Contains("Onay İşlemi Bekliyor"))
						await DisplayAlert(AppResources.Bilgi, AppResources.OnayBekliyor, AppResources.Tamam);
					else
						await DisplayAlert(AppResources.Dikkat, data.Text, AppResources.Tamam);
				}
			}
			catch (Exception ex)
			{
				await DisplayAlert(AppResources.Dikkat, ex.Message, AppResources.Tamam);
				MessagingCenter.Send(this, "KameraAC");
			}
		}

		/// <summary>
		/// Needs a selected line, and refuses when AtananMiktar plus FarkMiktar exceeds
		/// SatirSayisi: 8+3 against 10 is refused, while 7+3 against 10 is allowed. After that it
		/// opens the manual popup and saves whatever the popup left in barkodData.
		/// </summary>
		private async void btnManuelGiris_Clicked(object sender, EventArgs e)
		{
			if (BindingContext is SevkViewModel viewmodel)
			{
				if (viewmodel.SeciliEvrak == null)
				{
					await DisplayAlert("Hata!", "Evrak Bilgisi Hatalı", "Tamam");
					MessagingCenter.Send(this, "KameraAC");
					return;

				}
				if (viewmodel.SeciliEvrak.AtananMiktar + viewmodel.SeciliEvrak.FarkMiktar > viewmodel.SeciliEvrak.SatirSayisi)
				{
					await DisplayAlert("BİLGİ", "Eşleştirilen Miktarı Aşmaktadır", "Tamam");
					MessagingCenter.Send(this, "KameraAC");
					return;
				}
				if (viewmodel.SeciliEvrak != null)
				{
					BarkodData barkodData = new BarkodData();

					barkodData.IrsaliyeSeri = viewmodel.IrsaliyeAlan.SERI;
					barkodData.IrsaliyeSira = viewmodel.IrsaliyeAlan.SIRA;
					barkodData.Cins = 36;
					barkodData.MarkaKodu = viewmodel.SeciliEvrak.Markalar.MarkaKodu;
					barkodData.Ambar = viewmodel.IrsaliyeAlan.CIKIS_AMBAR;
					barkodData.GBarkod = viewmodel.GlassBarkod;
					barkodData.BBarkod = viewmodel.BoyaBarkod;
					barkodData.SBarkod = viewmodel.SurmeBarkod;
					barkodData.Fase = 1;
					barkodData.Hareket = viewmodel.Islem;

					// The popup fills barkodData before BarkodAdetKaydet sends it, so the save
					// waits until the popup closes.
					var _ = await Navigation.ShowPopupAsync(new DepolarArasiSevkManuelBarkodOkutmaPopupPage(barkodData));
					var result = await Resolve.Instance.BarkodAdetKaydet(barkodData);

					if (result.Value)
					{
						// Assigning the unchanged list runs the LstSevkEvrakDetay setter again.
						// Any refresh of the list depends on what that setter does.
						viewmodel.LstSevkEvrakDetay = viewmodel.LstSevkEvrakDetay;
						viewmodel.LstSevkEvrakDetay = viewmodel.LstSevkEvrakDetay;
						viewmodel.TmpFarkliAdetTextChanged();
						await DisplayAlert("BİLGİ", result.Text, "Tamam");
					}
					else
					{
						if (result.Text.Contains("Onay İşlemi Bekliyor"))
							await DisplayAlert(AppResources.Bilgi, AppResources.OnayBekliyor, AppResources.Tamam);
						else
							await DisplayAlert("Dikkat", result.Text, "Tamam");
					}

				}
			}
		}

		/// <summary>
		/// Scan results are acted on only while this counter is 1. It is reset to 0 at once, so
		/// later results are ignored until something sets it back to 1.
		/// </summary>
		int _zxingResultCounter;
		private void ZxingScanner_OnScanResult(zxing.Result result)
		{
			if (_zxingResultCounter == 1)
			{
				_zxingResultCounter = 0;

				// The scan callback can arrive off the UI thread. Writing Barkod and showing
				// alerts are moved onto the main thread.
				Device.BeginInvokeOnMainThread(async () =>
				{
					SevkViewModel viewmodel = (SevkViewModel)BindingContext;
					viewmodel.Barkod = result.Text;

					// Passing true marks the call as a camera scan, which skips the brand/date
					// prompt and the same-warehouse check.
					await UpdateValueBarcodeTakip(true);

				});
			}
		}

		/// <summary>
		/// Copies BurayaBirakListe into Irsaliyeler and then shows the IrsaliyeList panel that
		/// displays them.
		/// </summary>
		private void burayaBirakList_Clicked(object sender, EventArgs e)
		{
			var viewmodel = BindingContext as SevkViewModel;

			viewmodel.Irsaliyeler.Clear();

			if (viewmodel.BurayaBirakListe.Count > 0)
				for (int i = 0; i < viewmodel.BurayaBirakListe.Count; i++)
					viewmodel.Irsaliyeler.Add(viewmodel.BurayaBirakListe[i]);

			IrsaliyeList.IsVisible = true;
		}

		/// <summary>
		/// Empties the shown documents and hides their panel again.
		/// </summary>
		private void ModelManuelKapat_Clicked(object sender, EventArgs e)
		{
			var viewmodel = BindingContext as SevkViewModel;
			viewmodel.Irsaliyeler.Clear();
			IrsaliyeList.IsVisible = false;
		}

		/// <summary>
		/// If the selected line has a Sürme production line, it only flags SurmeUrunVarmi and
		/// reports. Otherwise it hides both option buttons and asks the user-information service
		/// about series/number availability. When the service allows it, it opens the manual popup
		/// with Cins 38; when no paint was applied, the paint transfer entry is also shown and the
		/// popup gets a second argument of true.
		/// </summary>
		private async void btnSurmeBarkodOkutusunMu_Clicked(object sender, EventArgs e)
		{
			var viewmodel = BindingContext as SevkViewModel;

			if (viewmodel.SeciliEvrak.SurmeUretimHattiVarmi)
			{
				viewmodel.SurmeUrunVarmi = true;
				await DisplayAlert("Bilgi", "Sürme Ürüne " + viewmodel.BoyaBarkod + " numaralı Transfer Evrakı ile Emisyon Aktarıldı", "Tamam");
			}
			else
			{
				btnSurmeBarkodOkutusunMu.IsVisible = false;
				btnBoyaBarkodOkutusunMu.IsVisible = false;

				StkSeriSiraAvailabilityResult result = null;
				try
				{
					// A failed call is only written to the console, so result stays null and the
					// flow falls through to the warning alert.
					result = await Refit.RestService.For<IUserInformation>("http://203.0.113.10:52/dalsanor_WebApi/api").GetSeriSiraAvailability();
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}

				if (result != null && result.IsAvailable)
				{
					borderSurmeTransferEvrakNo.IsVisible = true;
					entrySurmeTransferEvrakNo.IsVisible = true;

					if (viewmodel.SeciliEvrak.BoyaUygulanmisMi)
					{
						BarkodOkut Okut = new BarkodOkut();

						Okut.IrsaliyeSeri = viewmodel.IrsaliyeAlan.SERI;
						Okut.IrsaliyeSira = viewmodel.IrsaliyeAlan.SIRA;
						Okut.Cins = 38;
						Okut.MarkaKodu = viewmodel.SeciliEvrak.Markalar.MarkaKodu;
						Okut.Ambar = viewmodel.IrsaliyeAlan.CIKIS_AMBAR;
						Okut.GBarkod = viewmodel.GlassBarkod;
						Okut.BBarkod = viewmodel.BoyaBarkod;
						Okut.SBarkod = viewmodel.SurmeBarkod;
						Okut.Fase = 1;
						Okut.Hareket = viewmodel.Islem;

						// The popup's return value is not used afterwards.
						var Manuel = await Navigation.ShowPopupAsync(
						new DepolarArasiSevkManuelBarkodOkutmaPopupPage(Okut));
					}
					else
					{

						btnBoyaBarkodOkutusunMu.IsVisible = false;
						borderBoyaTransferEvrakNo.IsVisible = true;
						entryBoyaTransferEvrakNo.IsVisible = true;

						BarkodOkut Okut = new BarkodOkut();

						Okut.IrsaliyeSeri = viewmodel.IrsaliyeAlan.SERI;
						Okut.IrsaliyeSira = viewmodel.IrsaliyeAlan.SIRA;
						Okut.Cins = 38;
						Okut.MarkaKodu = viewmodel.SeciliEvrak.Markalar.MarkaKodu;
						Okut.Ambar = viewmodel.IrsaliyeAlan.CIKIS_AMBAR;
						Okut.GBarkod = viewmodel.GlassBarkod;
						Okut.BBarkod = viewmodel.BoyaBarkod;
						Okut.SBarkod = viewmodel.SurmeBarkod;
						Okut.Fase = 1;
						Okut.Hareket = viewmodel.Islem;

						var Manuel = await Navigation.ShowPopupAsync(
						new DepolarArasiSevkManuelBarkodOkutmaPopupPage(Okut, true));
					}
				}
				else
				{
					await DisplayAlert("Dikkat", "Sürme Uretim Hattı Hatalı, Lütfen IT de Bulunan Programınızı Sistemin Eşleşebilmesi İçin Güncelleyiniz", "Tamam");
				}
			}
		}

		/// <summary>
		/// Scans a package barcode, requires exactly 12 characters and checks it with
		/// GetStkBarkodTahsis. The package must report SHIPMENTQTY of 1 and must not push the
		/// selected line past SatirSayisi. Then it sets Islem to 4 and saves a Cins 36 BarkodData
		/// without a popup.
		/// </summary>
		private async void GetStkBarkodTahsis_Clicked(object sender, EventArgs e)
		{
			var viewModel = BindingContext as SevkViewModel;

			if (viewModel == null)
			{
				await DisplayAlert(AppResources.Bilgi, "View modeli yüklenmedi.", AppResources.Tamam);
				return;
			}

			string scannedBarcode = await Resolve.Instance.ScanBarcode();

			if (string.IsNullOrEmpty(scannedBarcode))
				return;

			if (scannedBarcode.Length != 12)
			{
				await DisplayAlert(AppResources.Bilgi, "Lütfen geçerli bir barkod giriniz (12 Karakter).", AppResources.Tamam);
				return;
			}

			// The loading popup opens only after the scan checks. The early returns above
			// therefore have nothing to dismiss.
			var loadingPopup = await Navigation.ShowPopupAsync(new LoadingPopup());

			try
			{
				dalsanor.mobile.WebApi.BarcodeService.Model.StkBarkodSatir result = await Refit.RestService.For<dalsanor.mobile.WebApi.BarcodeService.IBarkodService>("http://203.0.113.10:45/dalsanor_WebApi/api").GetStkBarkodTahsis(scannedBarcode, true);

				// ERROR can be null, so it is checked before IsError is read.
				if (result.ERROR != null && result.ERROR.IsError)
				{
					await DisplayAlert(AppResources.Bilgi, result.ERROR.ERRORMESSAGE, AppResources.Tamam);
					return;
				}

				if (result.SHIPMENTQTY != 1)
				{
					await DisplayAlert(AppResources.Bilgi, "Okutulan paket üzerinde bulunan ürün, mevcut sevk ile eşleşecek bir ürün değil", AppResources.Tamam);
					return;
				}
				if (viewModel.SeciliEvrak.AtananMiktar + viewModel.SeciliEvrak.FarkMiktar > viewModel.SeciliEvrak.SatirSayisi)
				{
					await DisplayAlert("BİLGİ", "Eşleştirilen Miktarı Aşmaktadır", "Tamam");
					return;
				}
				if (viewModel.SeciliEvrak == null)
				{
					await DisplayAlert("Hata!", "Evrak Bilgisi Hatalı", "Tamam");
					return;

				}

				viewModel.Islem = 4;

				BarkodData barkodData = new BarkodData();

				barkodData.IrsaliyeSeri = viewModel.IrsaliyeAlan.SERI;
				barkodData.IrsaliyeSira = viewModel.IrsaliyeAlan.SIRA;
				barkodData.Cins = 36;
				barkodData.MarkaKodu = viewModel.SeciliEvrak.Markalar.MarkaKodu;
				barkodData.Ambar = viewModel.IrsaliyeAlan.CIKIS_AMBAR;
				barkodData.GBarkod = viewModel.GlassBarkod;
				barkodData.BBarkod = viewModel.BoyaBarkod;
				barkodData.SBarkod = viewModel.SurmeBarkod;
				barkodData.Fase = 1;
				barkodData.Hareket = viewModel.Islem;

				var saveResult = await Resolve.Instance.BarkodAdetKaydet(barkodData);

				if (saveResult.Value)
				{
					viewModel.LstSevkEvrakDetay = viewModel.LstSevkEvrakDetay;
					viewModel.LstSevkEvrakDetay = viewModel.LstSevkEvrakDetay;
					viewModel.TmpFarkliAdetTextChanged();
					await DisplayAlert("BİLGİ", saveResult.Text, "Tamam");
				}
				else
				{
					if (saveResult.Text.Contains("Onay İşlemi Bekliyor"))
						await DisplayAlert(AppResources.Bilgi, AppResources.OnayBekliyor, AppResources.Tamam);
					else
						await DisplayAlert("Dikkat", saveResult.Text, "Tamam");
				}

			}
			catch (Exception ex)
			{
				await DisplayAlert(AppResources.Bilgi, "Beklenmedik bir hata oluştu: " + ex.Message, AppResources.Tamam);
			}
			finally
			{
				// Finally dismisses the loading popup on every exit from the try, including the
				// early returns.
				await loadingPopup.DismissAsync();
			}
		}

		/// <summary>
		/// Same flow as GetStkBarkodTahsis_Clicked, but it checks the package with
		/// GetBarkodDevirTahsis. Here the loading popup opens first, so the view-model and scan
		/// checks sit inside the try, and the popup stays open while ScanBarcode runs.
		/// </summary>
		private async void GetStkBarkodDevirTahsis_Clicked(object sender, EventArgs e)
		{
			var viewModel = BindingContext as SevkViewModel;
			var loadingPopup = await Navigation.ShowPopupAsync(new LoadingPopup());

			try
			{
				if (viewModel == null)
				{
					await DisplayAlert(AppResources.Bilgi, "View modeli yüklenmedi.", AppResources.Tamam);
					return;
				}

				string scannedBarcode = await Resolve.Instance.ScanBarcode();

				if (string.IsNullOrEmpty(scannedBarcode))
					return;

				if (scannedBarcode.Length != 12)
				{
					await DisplayAlert(AppResources.Bilgi, "Lütfen geçerli bir barkod giriniz (12 Karakter).", AppResources.Tamam);
					return;
				}


				// The two fixed string arguments are passed as they stand, together with the
				// selected line's MarkaKodu.
				dalsanor.mobile.WebApi.BarcodeService.Model.StkBarkodSatir result = await Refit.RestService.For<dalsanor.mobile.WebApi.BarcodeService.IBarkodService>("http://203.0.113.10:45/dalsanor_WebApi/api").GetBarkodDevirTahsis(scannedBarcode, "XXXS103001", "40", viewModel.SeciliEvrak.MarkaKodu, true);

				if (result.ERROR != null && result.ERROR.IsError)
				{
					await DisplayAlert(AppResources.Bilgi, result.ERROR.ERRORMESSAGE, AppResources.Tamam);
					return;
				}

				if (result.SHIPMENTQTY != 1)
				{
					await DisplayAlert(AppResources.Bilgi, "Okutulan paket üzerinde bulunan ürün, mevcut sevk ile eşleşecek bir ürün değil", AppResources.Tamam);
					return;
				}
				if (viewModel.SeciliEvrak.AtananMiktar + viewModel.SeciliEvrak.FarkMiktar > viewModel.SeciliEvrak.SatirSayisi)
				{
					await DisplayAlert("BİLGİ", "Eşleştirilen Miktarı Aşmaktadır", "Tamam");
					return;
				}
				if (viewModel.SeciliEvrak == null)
				{
					await DisplayAlert("Hata!", "Evrak Bilgisi Hatalı", "Tamam");
					return;

				}

				viewModel.Islem = 4;

				BarkodData barkodData = new BarkodData();

				barkodData.IrsaliyeSeri = viewModel.IrsaliyeAlan.SERI;
				barkodData.IrsaliyeSira = viewModel.IrsaliyeAlan.SIRA;
				barkodData.Cins = 36;
				barkodData.MarkaKodu = viewModel.SeciliEvrak.Markalar.MarkaKodu;
				barkodData.Ambar = viewModel.IrsaliyeAlan.CIKIS_AMBAR;
				barkodData.GBarkod = viewModel.GlassBarkod;
				barkodData.BBarkod = viewModel.BoyaBarkod;
				barkodData.SBarkod = viewModel.SurmeBarkod;
				barkodData.Fase = 1;
				barkodData.Hareket = viewModel.Islem;

				var saveResult = await Resolve.Instance.BarkodAdetKaydet(barkodData);

				if (saveResult.Value)
				{
					viewModel.LstSevkEvrakDetay = viewModel.LstSevkEvrakDetay;
					viewModel.LstSevkEvrakDetay = viewModel.LstSevkEvrakDetay;
					viewModel.TmpFarkliAdetTextChanged();
					await DisplayAlert("BİLGİ", saveResult.Text, "Tamam");
				}
				else
				{
					if (saveResult.Text.Contains("Onay İşlemi Bekliyor"))
						await DisplayAlert(AppResources.Bilgi, AppResources.OnayBekliyor, AppResources.Tamam);
					else
						await DisplayAlert("Dikkat", saveResult.Text, "Tamam");
				}

			}
			catch (Exception ex)
			{
				await DisplayAlert(AppResources.Bilgi, "Beklenmedik bir hata oluştu: " + ex.Message, AppResources.Tamam);
			}
			finally
			{
				await loadingPopup.DismissAsync();
			}
		}

		/// <summary>
		/// Builds the row template for group lists as a ViewCell holding a two-column grid in a 3:7
		/// width ratio, about 30% and 70%. The group name spans both columns, the code caption and
		/// value share the second row, and a silver one-unit Frame forms a separator line.
		/// </summary>
		private DataTemplate GrupSatirTemplate()
		{
			return new DataTemplate(() =>
			{
				var grid = new Grid();
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				// This one-unit row holds only the separator Frame placed below.
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

				var lblGrupAdi = new Label
				{
					TextColor = Color.Black,
					FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
					FontAttributes = FontAttributes.Bold,
					LineBreakMode = LineBreakMode.WordWrap
				};
				Grid.SetRow(lblGrupAdi, 0);
				Grid.SetColumnSpan(lblGrupAdi, 2);
				lblGrupAdi.SetBinding(Label.TextProperty, "GrupAdi");
				grid.Children.Add(lblGrupAdi);

				var lblGrupKoduBaslik = new Label
				{
					TextColor = Color.Black,
					FontSize = 11
				};
				Grid.SetRow(lblGrupKoduBaslik, 1);
				Grid.SetColumn(lblGrupKoduBaslik, 0);
				// This binding reads from MyDepoSevk's BindingContext rather than the row item, so
				// the caption text comes from the page's LangView. The other labels bind to the
				// row's own GrupAdi and GrupKodu.
				lblGrupKoduBaslik.SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LblGrupKodu", source: MyDepoSevk));
				grid.Children.Add(lblGrupKoduBaslik);

				var lblGrupKodu = new Label
				{
					TextColor = Color.Black,
					FontSize = 11
				};
				Grid.SetRow(lblGrupKodu, 1);
				Grid.SetColumn(lblGrupKodu, 1);
				lblGrupKodu.SetBinding(Label.TextProperty, "GrupKodu");
				grid.Children.Add(lblGrupKodu);

				var ayirac = new Frame
				{
					OutlineColor = Color.Silver,
					HasShadow = true,
					HeightRequest = 1
				};
				Grid.SetRow(ayirac, 2);
				Grid.SetColumnSpan(ayirac, 2);
				grid.Children.Add(ayirac);

				return new ViewCell { View = grid };
			});
		}
	}
}

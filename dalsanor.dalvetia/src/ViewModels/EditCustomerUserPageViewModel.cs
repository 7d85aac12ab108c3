/*
 * Lets a customer or reseller edit their own account and address, then saves both through the
 * account service. InitializeAsync receives the parent page's view model as navigation data and
 * takes its MyCariHesap and address objects. It builds the page title and sets PageType to 0 for a
 * CustomerUserPageViewModel or 1 for a ResellerCustomerPageViewModel, then starts a background
 * location lookup that fills the account's coordinates. MenuSaveCommand validates the fields,
 * checks connectivity, stamps the address and sends account and address in one request. On success
 * it writes the saved objects back into the parent model that PageType points at, then pops the
 * page.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.modelentity.Utilities.Response;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class EditCustomerUserPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Set once in the constructor: the connectivity service gates saving, the dialog service
        /// shows every alert and the account service performs the update.
        /// </summary>
        IConnectivityService _connectivityService;
        IDialogService _dialogService;
        IDalsanorCariHesaplarServices _cariservice;

        DalsanorCariHesaplar _myCariHesap;
        /// <summary>
        /// Creates an empty account on first read, so this getter never returns null, even after
        /// null has been assigned.
        /// </summary>
        public DalsanorCariHesaplar MyCariHesap { get => _myCariHesap ?? (_myCariHesap = new DalsanorCariHesaplar()); set { _myCariHesap = value; RaisePropertyChanged(() => MyCariHesap); } }

        DalsanorCariHesapAdresleri _myCariAdres;
        /// <summary>
        /// Same lazy creation as MyCariHesap, so MyCariAdres never reads as null and the save step
        /// can stamp fields on it directly.
        /// </summary>
        public DalsanorCariHesapAdresleri MyCariAdres { get => _myCariAdres ?? (_myCariAdres = new DalsanorCariHesapAdresleri()); set { _myCariAdres = value; RaisePropertyChanged(() => MyCariAdres); } }

        private CustomerUserPageViewModel _customermodel;

        /// <summary>
        /// Set only when the navigation data is a CustomerUserPageViewModel; the save command
        /// writes results back into it when PageType is 0.
        /// </summary>
        public CustomerUserPageViewModel Customermodel
        {
            get { return _customermodel; }
            set { _customermodel = value; RaisePropertyChanged(() => Customermodel); }
        }

        private ResellerCustomerPageViewModel _rcustomermodel;

        /// <summary>
        /// Set only when the navigation data is a ResellerCustomerPageViewModel; the save command
        /// writes results back into it when PageType is 1.
        /// </summary>
        public ResellerCustomerPageViewModel Rcustomermodel
        {
            get { return _rcustomermodel; }
            set { _rcustomermodel = value; RaisePropertyChanged(() => Rcustomermodel); }
        }


        private string _pageTitle;

        /// <summary>
        /// Built in InitializeAsync from the account's title and name fields.
        /// </summary>
        public string PageTitle
        {
            get { return _pageTitle; }
            set { _pageTitle = value; RaisePropertyChanged(() => PageTitle); }
        }

        CariHesapTools _myCariTools;
        /// <summary>
        /// Created lazily; it carries the account and the address together to the update call.
        /// </summary>
        public CariHesapTools MyCariTools { get => _myCariTools ?? (_myCariTools = new CariHesapTools()); set { _myCariTools = value; RaisePropertyChanged(() => MyCariTools); } }

        byte pageType;
        /// <summary>
        /// 0 means opened from the customer page and 1 from the reseller page; it picks the IBAN
        /// alert text and the write-back target, and stays at its default 0 if neither type
        /// arrives.
        /// </summary>
        public byte PageType { get => pageType; set { pageType = value; RaisePropertyChanged(() => PageType); } }

        public EditCustomerUserPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorCariHesaplarServices cariservice)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _cariservice = cariservice;
        }

        /// <summary>
        /// If the navigation data is neither parent type, nothing is copied and the title stays
        /// null, but the location lookup still runs against an empty account.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                CustomerUserPageViewModel usermodel = navigationData as CustomerUserPageViewModel;
                if (usermodel != null)
                {
                    Customermodel = usermodel;

                    MyCariHesap = usermodel.MyCariHesap;
                    // The address comes from the parent's MyTools, while the account comes from
                    // the parent itself.
                    MyCariAdres = usermodel.MyTools.MyCariAdres;

                    string strTitle = string.Empty;
                    // Interpolation turns null names into empty text, so an account with no names
                    // gives a single space here.
                    string nameTitle = $"{MyCariHesap.CariAdi} {MyCariHesap.CariSoyadi}";

                    if (!string.IsNullOrWhiteSpace(MyCariHesap.CariUnvani))
                    {
                        strTitle = MyCariHesap.CariUnvani;
                        // A title equal to the full name is shown once; otherwise both are joined,
                        // e.g. title Unvan with names Ad and Soyad gives Unvan-Ad Soyad.
                        if (strTitle != nameTitle)
                        {
                            strTitle = $"{strTitle}-{nameTitle}";
                        }
                    }
                    else
                    {
                        // A blank or whitespace-only title falls back to the name alone, e.g. Ad
                        // Soyad.
                        strTitle = nameTitle;
                    }

                    PageTitle = strTitle;

                    PageType = 0;
                }
            }

            if (navigationData != null)
            {
                // Same steps as above for the reseller parent; only the field that keeps the
                // parent and the PageType value differ.
                ResellerCustomerPageViewModel usermodel = navigationData as ResellerCustomerPageViewModel;
                if (usermodel != null)
                {
                    Rcustomermodel = usermodel;

                    MyCariHesap = usermodel.MyCariHesap;
                    MyCariAdres = usermodel.MyTools.MyCariAdres;

                    string strTitle = string.Empty;
                    string nameTitle = $"{MyCariHesap.CariAdi} {MyCariHesap.CariSoyadi}";

                    if (!string.IsNullOrWhiteSpace(MyCariHesap.CariUnvani))
                    {
                        strTitle = MyCariHesap.CariUnvani;
                        if (strTitle != nameTitle)
                        {
                            strTitle = $"{strTitle}-{nameTitle}";
                        }
                    }
                    else
                    {
                        strTitle = nameTitle;
                    }

                    PageTitle = strTitle;

                    PageType = 1;
                }
            }


            // Not awaited: InitializeAsync returns while the lookup runs, and coordinates land on
            // MyCariHesap whenever the device answers; GetLocation handles its own errors.
            GetLocation();

            return base.InitializeAsync(navigationData);
        }
        /// <summary>
        /// Writes the device position into the account's coordinates. When no position comes back,
        /// stored coordinates are kept and only missing ones become 0.0, so a failed lookup never
        /// wipes a saved position.
        /// </summary>
        private async Task GetLocation()
        {
            try
            {
                Location location = await Geolocation.GetLocationAsync();

                if (location != null)
                {
                    MyCariHesap.CariEnlem = location.Latitude;
                    MyCariHesap.CariBoylam = location.Longitude;
                }
                else
                {
                    if (!MyCariHesap.CariEnlem.HasValue)
                    {
                        MyCariHesap.CariEnlem = 0.0;
                    }
                    if (!MyCariHesap.CariBoylam.HasValue)
                    {
                        MyCariHesap.CariBoylam = 0.0;
                    }
                }


            }
            catch (Exception)
            {
                // Any exception from the lookup, whatever its cause, gets the same zero-fill of
                // missing coordinates and the same alert about location services.
                if (!MyCariHesap.CariEnlem.HasValue)
                {
                    MyCariHesap.CariEnlem = 0.0;
                }
                if (!MyCariHesap.CariBoylam.HasValue)
                {
                    MyCariHesap.CariBoylam = 0.0;
                }

                await _dialogService.ShowAlertAsync("Cihazınızda Konum Servislerini Kontrol Ediniz. Konum Servisiniz Kapalı.", "Hata.!!", ToolsContant.Instance.MesajBaslik);

            }
        }

        /// <summary>
        /// Only reads the current LocationWhenInUse status. It alerts for Unknown, Denied, Disabled
        /// and Restricted, says nothing for any other status such as Granted, and returns the
        /// status in every case.
        /// </summary>
        public async Task<PermissionStatus> CheckAndRequestLocationPermission()
        {
            var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            switch (status)
            {
                case PermissionStatus.Unknown:
                    await _dialogService.ShowAlertAsync("Konum İzni bilinmeyen bir Durumda", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    break;
                case PermissionStatus.Denied:
                    await _dialogService.ShowAlertAsync("Kullanıcı Konum İzin İsteğini Redetti", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    break;
                case PermissionStatus.Disabled:
                    await _dialogService.ShowAlertAsync("Cihazda Konum Desteği Mevcut Değil", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    break;
                case PermissionStatus.Restricted:
                    await _dialogService.ShowAlertAsync("Cihazda Konum Desteği Kısıtlı Durumda", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    break;
            }

            return status;
        }


        /// <summary>
        /// Each read of the property builds a new Command. Checks run in a fixed order, and each
        /// failure shows one alert and returns before IsBusy is set, so only the first failing
        /// field is reported.
        /// </summary>
        public ICommand MenuSaveCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    try
                    {
                        if (string.IsNullOrWhiteSpace(MyCariHesap.CariAdi))
                        {
                            await _dialogService.ShowAlertAsync("Adınız Boş Geçilemez",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }


                        if (string.IsNullOrWhiteSpace(MyCariHesap.CariSoyadi))
                        {
                            await _dialogService.ShowAlertAsync("Soyadınız Boş Geçilemez",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        if (string.IsNullOrWhiteSpace(MyCariHesap.CariVergiNo))
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.VergiNoBosGecilemez,
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        if (string.IsNullOrWhiteSpace(MyCariHesap.CariEpostaAdresi))
                        {
                            await _dialogService.ShowAlertAsync("E-Posta Adresi Boş Geçilemez",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }


                        if (string.IsNullOrWhiteSpace(MyCariHesap.CariCepTelNo))
                        {
                            await _dialogService.ShowAlertAsync("Cep Telefon No Boş Geçilemez",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        // Counts characters, not digits: a 9-character value is rejected, while 10
                        // or more pass whatever they contain.
                        if (MyCariHesap.CariCepTelNo.Length < 10)
                        {
                            await _dialogService.ShowAlertAsync("Lütfen Başında Sıfır (0) Kullanmadan 11 Hane Olacak Şekilde Cep Telefonu Numaranızı Giriniz",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }


                        if (string.IsNullOrWhiteSpace(MyCariHesap.CariPassword))
                        {
                            await _dialogService.ShowAlertAsync("Şifre Boş Geçilemez.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        // A blank IBAN is rejected on both page types; the alert text is the only
                        // difference between them.
                        if (PageType == 0 && string.IsNullOrWhiteSpace(MyCariHesap.CariBankaHesapNo))
                        {
                            await _dialogService.ShowAlertAsync("Ödeme Talebinde Bulunabilmek İçin Banka IBAN Bilgisi Girmeniz Zorunludur. Lütfen Boş Geçmeyiniz", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        if (PageType == 0 && string.IsNullOrWhiteSpace(MyCariHesap.CariBankaHesapNo))
                        {
                            await _dialogService.ShowAlertAsync("Ödeme Talebinde Bulunabilmek İçin Banka IBAN Bilgisi Girmeniz Zorunludur. Lütfen Boş Geçmeyiniz", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }


                        if (PageType == 1 && string.IsNullOrWhiteSpace(MyCariHesap.CariBankaHesapNo))
                        {
                            await _dialogService.ShowAlertAsync("Banka IBAN Bilgisi Girmeniz Zorunludur. Lütfen Boş Geçmeyiniz", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        // Applies to every page type. The TR prefix check is case-sensitive and
                        // runs before the upper-casing below, so a value starting with lower-case
                        // tr is rejected; 26 characters pass, 25 do not.
                        if (MyCariHesap.CariBankaHesapNo.Length < 26 || !MyCariHesap.CariBankaHesapNo.StartsWith("TR"))
                        {
                            await _dialogService.ShowAlertAsync("Geçersiz IBAN Numarası Lütfen Geçerli Bir IBAN Bilgisi Girişi Yapınız.",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        // Network checks come after field validation, so a user who is offline
                        // still sees field errors first.
                        if (!_connectivityService.IsConnected)
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet,
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000))
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis,
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        // From here on, the finally block restores IsBusy and IsEnable on every
                        // exit path.
                        IsBusy = true;

                        IsEnable = false;

                        // A fresh position is taken for the address, separate from the one
                        // GetLocation stored on the account; a null result gives 0.0 for both
                        // coordinates.
                        var location = await Geolocation.GetLocationAsync();

                        // Because the getter never yields null, an empty Guid decides this branch.
                        // A new address gets a new Guid, creation and update stamps with user 98,
                        // address number 1 and the account's code.
                        if (MyCariAdres == null || MyCariAdres.CariAdresGuid == Guid.Empty)
                        {
                            MyCariAdres.CariAdresGuid = Guid.NewGuid();
                            MyCariAdres.CariAdresCreateDate = DateTime.Now;
                            MyCariAdres.CariAdresCreateUser = 98;
                            MyCariAdres.CariAdresUpdateDate = DateTime.Now;
                            MyCariAdres.CariAdresUpdateUser = 98;
                            MyCariAdres.CariAdresNo = 1;
                            MyCariAdres.CariAdresCariKodu = MyCariHesap.CariKodu;
                            MyCariAdres.CariAdresEnlem = location?.Latitude ?? 0.0;
                            MyCariAdres.CariAdresBoylam = location?.Longitude ?? 0.0;
                        }
                        else
                        {
                            // An existing address keeps its Guid and creation stamps; only the
                            // update stamp, number, account code and coordinates are rewritten.
                            MyCariAdres.CariAdresUpdateDate = DateTime.Now;
                            MyCariAdres.CariAdresUpdateUser = 98;
                            MyCariAdres.CariAdresNo = 1;
                            MyCariAdres.CariAdresCariKodu = MyCariHesap.CariKodu;
                            MyCariAdres.CariAdresEnlem = 0.0;
                            MyCariAdres.CariAdresBoylam = 0.0;
                            MyCariAdres.CariAdresEnlem = location?.Latitude ?? 0.0;
                            MyCariAdres.CariAdresBoylam = location?.Longitude ?? 0.0;
                        }

                        // Upper-cased only after validation, so the saved IBAN is upper case even
                        // if the rest was typed in lower case.
                        MyCariHesap.CariBankaHesapNo = MyCariHesap.CariBankaHesapNo.ToUpper();

                        // Account and address travel in one request through MyCariTools.
                        MyCariTools.CariHesap = MyCariHesap;
                        MyCariTools.CariAdres = MyCariAdres;

                        BaseResponse<bool> result = await _cariservice.UpdateDalsanorCariHesapOrAdres(PriorityType.HighPriority, MyCariTools);

                        if (result.Succsess)
                        {
                            // Copies the saved objects into the parent picked by PageType, so the
                            // previous page shows them after the pop; InitializeAsync must have
                            // set the matching parent.
                            switch (this.PageType)
                            {
                                case 0:
                                    Customermodel.MyTools.MyCariAdres = MyCariAdres;
                                    Customermodel.MyTools.MyCariHesap = MyCariHesap;
                                    Customermodel.MyCariHesap = MyCariHesap;
                                    break;
                                case 1:
                                    Rcustomermodel.MyTools.MyCariAdres = MyCariAdres;
                                    Rcustomermodel.MyTools.MyCariHesap = MyCariHesap;
                                    Rcustomermodel.MyCariHesap = MyCariHesap;
                                    break;
                            }

                            IsBusy = false;
                            IsEnable = true;

                            // Awaited before popping, so the page closes only after the user
                            // dismisses the message.
                            await _dialogService.ShowAlertAsync(result.Message, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);

                            await NavigationService.NavigatePopAsync();
                        }

                        else
                        {
                            IsBusy = false;
                            IsEnable = true;

                            // On failure the exception message is the body and the service message
                            // the title, and the page stays open for another attempt.
                            await _dialogService.ShowAlertAsync(result.MyException.Message, result.Message, ToolsContant.Instance.MesajButon);
                        }


                        IsBusy = false;

                        IsEnable = true;


                    }
                    catch (Exception ex)
                    {

                        // Any exception from the lookup, the save or the write-back ends here and
                        // its raw message is shown under the error title.
                        IsBusy = false;

                        IsEnable = true;

                        await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);

                    }
                    finally
                    {
                        // Also runs on the early validation returns, where the two flags are
                        // already in their idle state.
                        IsBusy = false;

                        IsEnable = true;
                    }

                });


            }
        }
    }
}

/*
 * Shows a quantity popup for a stock label line and saves the entered amount onto the page that
 * opened it. InitializeAsync inspects the navigation data, and a label print page model or a stock
 * list popup model sets SayfaSecim. When that caller has a selected line with a non-empty Guid, it
 * also pre-fills NumMiktar with the line's quantity. TxtMiktarChengedCommand reformats typed text
 * into NumMiktar. BtnEkleCommand parses NumMiktar, writes it into the caller's detail list as a
 * short integer, clears the caller's selection and closes the popup. Language texts are read from
 * settings in the constructor, before InitializeAsync can run on the instance.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// Takes a positive quantity for the selected stock label line and writes it back to the
    /// caller's list.
    /// </summary>
    public class MiktarPopupPageViewModel : ViewModelBase
    {

		IDialogService _dialogService;
		IPlgSettingsService _settingsService;
		IConnectivityService _connectivityService;
		ILocalStorageService _localFileService;
        /// <summary>
        /// Backing text for the quantity box; once set by this class it is either the literal
        /// "0,00" or a number formatted with "n2" in the current culture.
        /// </summary>
        string _numMiktar;

        MiktarPopupPageLanguage langView;
        MiktarPopupPageViewModelLanguage langModel;

        /// <summary>
        /// Set only when the popup is opened from the stock list popup; in that case its
        /// Stoketiketmodel supplies the line and the list.
        /// </summary>
        StokListPopupPageViewModel _stokListModel;
        public ICommand BtnPageCloseCommand =>
                new Command(async () =>
                {

                    // Closes without saving, so the caller's list and its selected line stay as
                    // they were.
                    await base.NavigationService.NavigatePopPupPopAsync();
                });
        public ICommand TxtMiktarChengedCommand =>
            new Command<object>(async (o) =>
            {
                // The command expects the Entry itself as its parameter; any other parameter is
                // ignored.
                if (o == null)
                {
                    return;
                }
                var entryView = o as Entry;
                if (entryView == null)
                {
                    return;
                }
                if (string.IsNullOrWhiteSpace(entryView.Text))
                {
                    // A fixed string rather than a culture-formatted zero; BtnEkleCommand still
                    // parses it as 0 whether the comma reads as a decimal or a thousands
                    // separator, so adding is rejected.
                    NumMiktar = "0,00";
                    return;
                }
                // Reformats the typed value with two decimals in the current culture. Text that is
                // not a number is left as typed.
                if (!double.TryParse(entryView.Text, out var miktar)) { return; }
                // Worked example under a culture with comma decimals: typing "1234,5" parses to
                // 1234.5 and shows "1.234,50"; BtnEkleCommand parses that text back to 1234.5 in
                // the same culture.
                NumMiktar = miktar.ToString("n2");
            });
        public ICommand BtnEkleCommand =>
            new Command<object>(async (o) =>
            {
                // Blank or unreadable text counts as 0, which the check below rejects with an alert.
                double numMiktar = double.TryParse(NumMiktar, out var miktar) ? miktar : 0;
                // Any SayfaSecim value other than the two cases below falls through, and the
                // button does nothing.
                switch (SayfaSecim)
                {
                    case KayitSecimSayfalarEnum.StokEtiketBasim:
                        // With no line selected, or a line with an empty Guid, nothing is saved
                        // and the popup stays open.
                        if (StkEtiketModel != null && StkEtiketModel.SingleBarkodEtiketDetay != null && StkEtiketModel.SingleBarkodEtiketDetay.StkEtiketDtyGuid != Guid.Empty)
                        {
                            if (numMiktar > 0)
                            {
                                // Writes into the list entry equal to the selected line.
                                // Convert.ToInt16 rounds, so 2.5 becomes 2 and 3.5 becomes 4.
                                // Values above 32767 overflow and throw.
                                StkEtiketModel.MyStokEtiketBasimDetayList[StkEtiketModel.MyStokEtiketBasimDetayList.IndexOf(StkEtiketModel.SingleBarkodEtiketDetay)].StkEtiketDtyMiktar = Convert.ToInt16(numMiktar);
                                // Clears the selection after saving, so the next popup starts
                                // without a line selected.
                                StkEtiketModel.SingleBarkodEtiketDetay = new StokEtiketBasimDetay();
                                // The caller's list item was changed in place, so closing here is
                                // enough for the caller to see the new quantity.
                                await NavigationService.NavigatePopPupPopAsync();
                                return;
                            }
                            else
                            {
                                // Shown for zero or negative amounts, for example "-3" or "0,00";
                                // the popup stays open so the user can correct the value.
                                await _dialogService.ShowAlertAsync(LangModel.MsgMiktarUygunDegilCaption, LangModel.MsgMiktarUygunDegilTitle, LangModel.MsgMiktarUygunDegilBtn);
                                return;
                            }
                        }

                        // Reached only when no valid line is selected; no message is shown.
                        break;

                    case KayitSecimSayfalarEnum.StokListPopupPage:
                        // Same flow as the label print page, but through the stock list popup's
                        // label model.
                        if (StokListModel.Stoketiketmodel != null && StokListModel.Stoketiketmodel.SingleBarkodEtiketDetay != null && StokListModel.Stoketiketmodel.SingleBarkodEtiketDetay.StkEtiketDtyGuid != Guid.Empty)
                        {
                            if (numMiktar > 0)
                            {
                                // Same rounding and Int16 range as in the label print case apply
                                // here.
                                StokListModel.Stoketiketmodel.MyStokEtiketBasimDetayList[StokListModel.Stoketiketmodel.MyStokEtiketBasimDetayList.IndexOf(StokListModel.Stoketiketmodel.SingleBarkodEtiketDetay)].StkEtiketDtyMiktar = Convert.ToInt16(numMiktar);
                                StokListModel.Stoketiketmodel.SingleBarkodEtiketDetay = new StokEtiketBasimDetay();
                                await NavigationService.NavigatePopPupPopAsync();
                                return;
                            }
                            else
                            {
                                // Same rejection and message texts as the label print case.
                                await _dialogService.ShowAlertAsync(LangModel.MsgMiktarUygunDegilCaption, LangModel.MsgMiktarUygunDegilTitle, LangModel.MsgMiktarUygunDegilBtn);
                                return;
                            }
                        }

                        break;
                }
            });

        /// <summary>
        /// Never returns null. An unset value reads as an empty string.
        /// </summary>
        public string NumMiktar
        {
            get
            {
                if (string.IsNullOrEmpty(_numMiktar))
                {
                    return "";
                }
                return _numMiktar;
            }
            set
            {
                _numMiktar = value;

                // Raised on every assignment, including the pre-fill in InitializeAsync and the
                // reformatting in TxtMiktarChengedCommand, so the bound entry shows the new text.
                RaisePropertyChanged(() => NumMiktar);
            }
        }

        public StokEtiketBasimPageViewModel StkEtiketModel
        {
            get { return _stkEtiketModel; }
            set
            {
                _stkEtiketModel = value;
                RaisePropertyChanged(() => StkEtiketModel);
            }
        }

        
        public MiktarPopupPageLanguage LangView
        {
            get { if (langView == null) { langView = new MiktarPopupPageLanguage(); } return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }

        public MiktarPopupPageViewModelLanguage LangModel
        {
            get { if (langModel == null) { langModel = new MiktarPopupPageViewModelLanguage(); } return langModel; }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }

        public StokListPopupPageViewModel StokListModel
        {
            get { return _stokListModel; }
            set
            {
                _stokListModel = value;
                RaisePropertyChanged(()=>StokListModel);

            }
        }

        /// <summary>
        /// Chosen in InitializeAsync from the type of the navigation data, and read by
        /// BtnEkleCommand to decide which caller's list to update.
        /// </summary>
        KayitSecimSayfalarEnum _sayfaSecim;
        StokEtiketBasimPageViewModel _stkEtiketModel;

        public KayitSecimSayfalarEnum SayfaSecim
        {
            get { return _sayfaSecim; }
            set { _sayfaSecim = value;
                RaisePropertyChanged(() => SayfaSecim);
            }
        }


        public MiktarPopupPageViewModel(IDialogService dialogService,
            IPlgSettingsService settingsService,
            IConnectivityService connectivityService,
            ILocalStorageService localFileService)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _localFileService = localFileService;

            // Runs during construction, so LangModel's message texts are already in place when
            // BtnEkleCommand shows its alert.
            LoadLanguge();
        }
        void LoadLanguge()
        {

            // Loads both the view texts and the message texts. Each one falls back to its defaults
            // when its entry is missing.
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                string json = _settingsService.GetValueOrDefault("language", null);

                ObservableCollection<MobilLanguage> UserLanguage = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(json);


                // View texts and message texts are stored as two separate entries, each looked up
                // by its page name.
                MobilLanguage miktarPopupPageLanguage = UserLanguage.FirstOrDefault(i => i.MobilLangPage == "MiktarPopupPageLanguage");
                MobilLanguage miktarPopupPageViewModelLanguage = UserLanguage.FirstOrDefault(i => i.MobilLangPage == "MiktarPopupPageViewModelLanguage");



                LangView = miktarPopupPageLanguage == null ? new MiktarPopupPageLanguage() : JsonConvert.DeserializeObject<MiktarPopupPageLanguage>(miktarPopupPageLanguage.MobilLangDetail);


                // Each detail string is deserialized on its own, so one entry can be present while
                // the other falls back to defaults.
                LangModel = miktarPopupPageViewModelLanguage == null ? new MiktarPopupPageViewModelLanguage() : JsonConvert.DeserializeObject<MiktarPopupPageViewModelLanguage>(miktarPopupPageViewModelLanguage.MobilLangDetail);





            }

        }

        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                // A caller of any other type leaves this block without setting any state.
                StokEtiketBasimPageViewModel etiketBasimModel = navigationData as StokEtiketBasimPageViewModel;
                if (etiketBasimModel != null)
                {
                    StkEtiketModel = etiketBasimModel;
                    if (StkEtiketModel.SingleBarkodEtiketDetay != null && StkEtiketModel.SingleBarkodEtiketDetay.StkEtiketDtyGuid != Guid.Empty)
                    {
                        // Pre-fills the box with the line's current quantity, formatted with two
                        // decimals.
                        NumMiktar = StkEtiketModel.SingleBarkodEtiketDetay.StkEtiketDtyMiktar.ToString("n2");
                    }
                    // Set even when no line is selected, so the box stays empty and BtnEkleCommand
                    // later saves nothing.
                    SayfaSecim = KayitSecimSayfalarEnum.StokEtiketBasim;
                }
            }

			// Checked independently of the block above; if the data matches neither type,
			// SayfaSecim is not set here.
			if (navigationData != null)
			{
				StokListPopupPageViewModel stokListModel = navigationData as StokListPopupPageViewModel;
				if (stokListModel != null)
				{
					StokListModel = stokListModel;
					// Stoketiketmodel is used without a null check here, unlike in BtnEkleCommand.
					if (StokListModel.Stoketiketmodel.SingleBarkodEtiketDetay != null && StokListModel.Stoketiketmodel.SingleBarkodEtiketDetay.StkEtiketDtyGuid != Guid.Empty)
					{
						NumMiktar = StokListModel.Stoketiketmodel.SingleBarkodEtiketDetay.StkEtiketDtyMiktar.ToString("n2");
					}
					// As in the label print case, this is set whether or not a line was
					// pre-filled.
					SayfaSecim = KayitSecimSayfalarEnum.StokListPopupPage;
				}
			}

			return base.InitializeAsync(navigationData);

        }
    }
}

/*
 * Backs a popup that lists every stored inter-warehouse transfer summary and loads the tapped one
 * into the transfer page's view model. The constructor starts loading the summaries and reads the
 * page texts from the stored language setting. InitializeAsync keeps the calling
 * DepolarArasiSevkPageViewModel in DepoSevkModel, which the tap command writes into. A tap
 * resolves the source and target warehouses, then fills DepoSevkModel with the transfer's lines,
 * totals and selections. It locks DepoSevkModel's controls and pops the popup. A row whose
 * warehouses cannot be matched is ignored and the popup stays open.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprDepoSevkListPopupPageViewModel : ViewModelBase
    {
        private readonly IDataStoreAsync<DepolarArasiStokSevkOzet> _deposevkozetservices;
        private readonly IPlgSettingsService _settingsService;
        private readonly IDataStoreAsync<Depolar> _deposervices;

        private IList<DepolarArasiStokSevkOzet> _depoSevkOzetList;
        private RprDepoSevkListPopupPageLanguage langView;
        private DepolarArasiSevkPageViewModel _depoSevkModel;

        /// <summary>
        /// Lazily creates an empty list so the grid has a collection before the summaries arrive.
        /// Assigning a new list raises PropertyChanged so the grid rebinds.
        /// </summary>
        public IList<DepolarArasiStokSevkOzet> DepoSevkOzetList
        {
            get
            {
                if (_depoSevkOzetList == null)
                {
                    _depoSevkOzetList = new ObservableCollection<DepolarArasiStokSevkOzet>();
                }
                return _depoSevkOzetList;
            }
            set
            {
                _depoSevkOzetList = value; RaisePropertyChanged(() => DepoSevkOzetList);
            }
        }

        /// <summary>
        /// Lazily supplies default texts when LoadLanguage finds no stored entry for this popup.
        /// </summary>
        public RprDepoSevkListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new RprDepoSevkListPopupPageLanguage();
                }
                return langView;
            }

            set
            {
                langView = value;
                 RaisePropertyChanged(() => langView);
            }
        }

        /// <summary>
        /// The transfer page view model passed in through InitializeAsync. It stays null until
        /// then, and the tap command reads its warehouse lists and writes its fields.
        /// </summary>
        public DepolarArasiSevkPageViewModel DepoSevkModel
        {
            get
            {
                return _depoSevkModel;
            }
            set
            {
                _depoSevkModel = value; RaisePropertyChanged(() => DepoSevkModel);
            }
        }

        /// <summary>
        /// Closes the popup without changing DepoSevkModel.
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        /// <summary>
        /// Handles a row tap. Only GridTappedEventArgs whose RowData is a DepolarArasiStokSevkOzet
        /// is processed, and anything else falls through to the flag reset.
        /// </summary>
        public ICommand GridOneTabbedCommand
        {
            get
            {
                return new Command<object>(async (o) =>
                {
                    IsEnable = false;
                    IsBusy = true;
                    if (o != null)
                    {
                        var args = o as GridTappedEventArgs;
                        if (args != null)
                        {

                            if (args.RowData != null)
                            {
                                if (args.RowData is DepolarArasiStokSevkOzet model)
                                {
                                    // The warehouses are fetched from the store, then matched by
                                    // DepoNo in the page's own lists. If either is missing from
                                    // either place, the row is not loaded.
                                    var hedefdepo = await _deposervices.GetItemAsync(i => i.DepoNo == model.DepoSevkOzetHedefDepo);
                                    var kaynakdepo = await _deposervices.GetItemAsync(i => i.DepoNo == model.DepoSevkOzetKaynakDepo);
                                    var secilenHedef = hedefdepo == null ? null : DepoSevkModel.MyHedefDepo.FirstOrDefault(i => i.DepoNo == hedefdepo.DepoNo);
                                    var secilenKaynak = kaynakdepo == null ? null : DepoSevkModel.MyKaynakDepo.FirstOrDefault(i => i.DepoNo == kaynakdepo.DepoNo);
                                    // This early return has to restore IsBusy and IsEnable itself,
                                    // because the reset at the end of the handler is skipped.
                                    if (secilenHedef == null || secilenKaynak == null)
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        return;
                                    }

                                    // The transfer lines are stored on the summary as a JSON
                                    // string in DepoSevkHareketDetay.
                                    DepoSevkModel.DepoSevkHarekets = JsonConvert.DeserializeObject<ObservableCollection<DepolarArasiStokSevkHareket>>(model.DepoSevkHareketDetay);
                                    DepoSevkModel.DepoSevkOzet = model;

                                    DepoSevkModel.SelectedHedefDepo = secilenHedef;
                                    // Both indexes are found within the page's own lists, so they
                                    // are never -1 here, because the matched items came from those
                                    // same lists.
                                    DepoSevkModel.SelectedHedefIndexDepo = DepoSevkModel.MyHedefDepo.IndexOf(DepoSevkModel.SelectedHedefDepo);
                                    DepoSevkModel.SelectedKaynakDepo = secilenKaynak;
                                    DepoSevkModel.SelectedKaynakIndexDepo = DepoSevkModel.MyKaynakDepo.IndexOf(DepoSevkModel.SelectedKaynakDepo);

                                    // Totals are recomputed from the deserialized lines. For
                                    // example, lines with quantities 2, 3 and 5 give ToplamMiktar
                                    // 10 and SatirSayisi 3.
                                    DepoSevkModel.ToplamMiktar = DepoSevkModel.DepoSevkHarekets.Sum(i => i.DepoSevkHarMiktar);
                                    DepoSevkModel.SatirSayisi = DepoSevkModel.DepoSevkHarekets.Count();

                                    // A transfer loaded from the list always comes back with its
                                    // controls disabled, whatever its line count.
                                    DepoSevkModel.ControlIsEnabled = false;

                                    await NavigationService.NavigatePopPupPopAsync();
                                }
                            }

                        }



                    }
                    IsBusy = false;
                    IsEnable = true;
                });
            }
        }

        /// <summary>
        /// LoadDepolarArasiSevk is started without awaiting it, so the list fills whenever the
        /// store query completes. LoadLanguage runs synchronously.
        /// </summary>
        public RprDepoSevkListPopupPageViewModel(IDataStoreAsync<DepolarArasiStokSevkOzet> deposevkozetservices, IPlgSettingsService settingsService, IDataStoreAsync<Depolar> deposervices)
        {
            _deposevkozetservices = deposevkozetservices;
            _settingsService = settingsService;
            _deposervices = deposervices;

            LoadDepolarArasiSevk();
            LoadLanguage();
        }

        /// <summary>
        /// Loads every stored transfer summary with no filter, in the order the store returns them.
        /// </summary>
        private async Task LoadDepolarArasiSevk()
        {
            var oldepohareketozet = await _deposevkozetservices.GetItemsAsync();
            DepoSevkOzetList = oldepohareketozet.ToObservableCollection();
        }

        /// <summary>
        /// The stored language value is a JSON array of MobilLanguage entries. The entry whose
        /// MobilLangPage names this popup holds its texts as JSON in MobilLangDetail. Without the
        /// setting key, LangView keeps its getter's defaults.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var mylangdevice = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language"));
                var deserializemodel = mylangdevice.FirstOrDefault(i => i.MobilLangPage == "RprDepoSevkListPopupPageLanguage");

                if (deserializemodel != null)
                {
                    LangView = JsonConvert.DeserializeObject<RprDepoSevkListPopupPageLanguage>(deserializemodel.MobilLangDetail);
                }
                else
                {
                    LangView = new RprDepoSevkListPopupPageLanguage();
                }

            }
           
        }

        /// <summary>
        /// Only a DepolarArasiSevkPageViewModel is kept as DepoSevkModel. Other or null navigation
        /// data leaves it unchanged.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is DepolarArasiSevkPageViewModel model)
                {
                    DepoSevkModel = model;
                }
            }
            return base.InitializeAsync(navigationData);
        }

    }
}

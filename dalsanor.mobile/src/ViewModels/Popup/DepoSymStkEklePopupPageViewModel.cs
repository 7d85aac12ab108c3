/*
 * Lets the user enter a quantity and unit for one stock item in a popup and writes the result into
 * the warehouse counting view model that opened it, directly or through a stock-list popup.
 * InitializeAsync takes the stock, the pending count row and the counting view model from the
 * navigation data, and builds the unit list from the stock's named units. StokEkleCommand checks
 * the typed quantity and converts it by the selected unit's factor. It then adds the pending row
 * or merges it into a matching row, recomputes the row count and total on the counting view model,
 * and closes the popup. Language texts and user parameters come from settings and a local file at
 * construction.
 */
using Newtonsoft.Json;
using Plugin.Settings;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Helper;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class DepoSymStkEklePopupPageViewModel : ViewModelBase
    {
        readonly IDialogService dialogService;
        readonly IDataStore<Stoklar> stkServices;
        readonly IPlgSettingsService settingsService;
        readonly ILocalStorageService localFileService;
        DepoSymStkEklePopupPageLanguage langView;
        DepoSymStkEklePopupPageViewModelLanguage langModel;
        /// <summary>
        /// Created on first read, so Myparams itself is never null when the total is rounded in
        /// StokEkleCommand, even before GetLoadParams has replaced it.
        /// </summary>
        MobilParams _myparams;
        public MobilParams Myparams
        {
            get {
                if (_myparams == null)
                {
                    _myparams = new MobilParams();
                } return _myparams; }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
        }
        Stoklar _stok;

        string numMiktar;
        /// <summary>
        /// Raw text bound to the quantity entry; StokEkleCommand parses this string, not Miktar, so
        /// this is the value that decides whether a row is added.
        /// </summary>
        public string NumMiktar
        {
            get {
                if (string.IsNullOrEmpty(numMiktar))
                {
                    return "";
                }
                return numMiktar; }
            set { numMiktar = value; RaisePropertyChanged(() => NumMiktar); }
        }
        public DepoSymStkEklePopupPageLanguage LangView
        {
            get { if (langView == null) { langView = new DepoSymStkEklePopupPageLanguage(); } return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }
        public DepoSymStkEklePopupPageViewModelLanguage LangModel
        {
            get { if (langModel == null) { langModel = new DepoSymStkEklePopupPageViewModelLanguage(); } return langModel; }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }
        public Stoklar Stok
        {
            get { if (_stok == null) { _stok = new Stoklar(); } return _stok; }
            set { _stok = value; RaisePropertyChanged(() => Stok); }
        }
        double _miktar;

        /// <summary>
        /// Numeric copy of the quantity, kept in step by MiktarValueChengedCommand and overwritten
        /// from NumMiktar when a row is added.
        /// </summary>
        public double Miktar
        {
            get { return _miktar; }
            set { _miktar = value; RaisePropertyChanged(() => Miktar); }
        }

        IList<Birimler> _birimlers;

        /// <summary>
        /// Replaced as a whole in InitializeAsync, so the setter's change notification is what
        /// refreshes the picker.
        /// </summary>
        public IList<Birimler> Birimlers
        {
            get { if (_birimlers == null) { _birimlers = new ObservableCollection<Birimler>(); } return _birimlers; }
            set { _birimlers = value; RaisePropertyChanged(() => Birimlers); }
        }
        Birimler _selectedBirim;

        public Birimler SelectedBirim
        {
            get { if (_selectedBirim == null) { _selectedBirim = new Birimler(); } return _selectedBirim; }
            set { _selectedBirim = value; RaisePropertyChanged(() => SelectedBirim); }
        }
        int _pickerSelectedIndex;

        /// <summary>
        /// Set to 0 after the unit list is built so the picker shows the first unit; SelectedBirim
        /// itself changes only through PickerBirimSelectCommand.
        /// </summary>
        public int PickerSelectedIndex
        {
            get { return _pickerSelectedIndex; }
            set { _pickerSelectedIndex = value; RaisePropertyChanged(() => PickerSelectedIndex); }
        }
        //VM
        DepoSayimPageViewModel depoviewmodl;
        /// <summary>
        /// The counting page's own view model instance; its pending row, row list and totals are
        /// edited in place here, so the page sees the changes without any copy back.
        /// </summary>
        public DepoSayimPageViewModel Depoviewmodl
        {
            get { return depoviewmodl; }
            set { depoviewmodl = value; RaisePropertyChanged(() => Depoviewmodl); }
        }
        DepoSymStkLstPopupPageViewModel stkLstViewMdl;
        /// <summary>
        /// Set only when the popup was opened from the stock-list popup; its SingleStok is reset
        /// after a successful add.
        /// </summary>
        public DepoSymStkLstPopupPageViewModel StkLstViewMdl
        {
            get { return stkLstViewMdl; }
            set { stkLstViewMdl = value; RaisePropertyChanged(() => StkLstViewMdl); }
        }
        /// <summary>
        /// Closes the popup without touching the counting view model's rows.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () => await NavigationService.NavigatePopPupPopAsync());

        /// <summary>
        /// Receives the Entry itself as the command parameter so it can read and clear its text.
        /// </summary>
        public ICommand MiktarValueChengedCommand => new Command((object o) =>
        {
            if (o != null)
            {
                Entry entry = o as Entry;
                if (entry != null)
                {
                    // An emptied entry sets Miktar to 0 and NumMiktar to empty, so a later add
                    // attempt fails the parse check and shows the alert instead of adding a row.
                    if (string.IsNullOrEmpty(entry.Text))
                    {
                        entry.Text = ""; //sayi degerinin sifir gorunme sorunu icin
                        NumMiktar = "";
                        Miktar = 0;
                        return;
                    }
                    // This keeps Miktar in step with the entry text. Non-numeric text is ignored
                    // and leaves Miktar as it was.
                    if (!double.TryParse(entry.Text, out var miktar)) { return; }
                    Miktar = miktar;
                }

            }
        });

        public ICommand StokEkleCommand => new Command(async () =>
        {
            try
            {
                // Disables the button and shows the busy state while the add runs; the finally
                // block restores both on every exit path.
                IsEnable = false;
                IsBusy = true;
                // Parsing uses the device's current culture. Empty or non-numeric text, and values
                // of zero or less such as "0" or "-2", stop here with an alert.
                if (!double.TryParse(NumMiktar, out var miktar) || miktar <= 0)
                {
                    // Flags are restored before the alert so the page is usable while the dialog
                    // is shown.
                    IsBusy = false;
                    IsEnable = true;
                    await dialogService.ShowAlertAsync(LangModel.MiktarSifirKucukMsj, LangModel.MiktarSifirKucukTitle, LangModel.MiktarSifirKucukBtn); return;
                }
                Miktar = Convert.ToDouble(NumMiktar);
                if (Miktar > 0 && Depoviewmodl.SingleDepoSayimHareket != null && !string.IsNullOrEmpty(Depoviewmodl.SingleDepoSayimHareket.SayimStokKodu) && SelectedBirim != null && Stok != null && Depoviewmodl != null)
                {
                    // The count is stored in the stock's base measure: entering 3 with a unit
                    // whose factor is 12 stores 36 in SayimMiktar1.
                    Depoviewmodl.SingleDepoSayimHareket.SayimMiktar1 = Miktar * SelectedBirim.BirimKatsayisi.Value;
                    // The other quantity fields are zeroed so that only SayimMiktar1 carries the
                    // counted amount.
                    Depoviewmodl.SingleDepoSayimHareket.SayimMiktar2 = 0;
                    Depoviewmodl.SingleDepoSayimHareket.SayimMiktar3 = 0;
                    Depoviewmodl.SingleDepoSayimHareket.SayimMiktar4 = 0;
                    Depoviewmodl.SingleDepoSayimHareket.SayimMiktar5 = 0;
                    Depoviewmodl.SingleDepoSayimHareket.SayimBirimPntr = SelectedBirim.BirimBntr;
                    Depoviewmodl.SingleDepoSayimHareket.SayimBrimAdi = SelectedBirim.BirimAdi;

                    // A row matches on stock code, parti code, lot number and unit pointer
                    // together; with no match the pending row object itself is added to the list.
                    if (Depoviewmodl.DepoSayimHarekets.Count(i => i.SayimStokKodu == Depoviewmodl.SingleDepoSayimHareket.SayimStokKodu && i.SayimPartiKodu == Depoviewmodl.SingleDepoSayimHareket.SayimPartiKodu && i.SayimLotNo == Depoviewmodl.SingleDepoSayimHareket.SayimLotNo && i.SayimBirimPntr == Depoviewmodl.SingleDepoSayimHareket.SayimBirimPntr) <= 0)
                    {
                        Depoviewmodl.DepoSayimHarekets.Add(Depoviewmodl.SingleDepoSayimHareket);
                    }
                    else
                    {
                        // This lookup takes the unit pointer too, so it returns the row in this
                        // unit even when the same stock, parti and lot is listed in another unit.
                        DepoSayimHareket existingRow = Depoviewmodl.DepoSayimHarekets.First(i => i.SayimStokKodu == Depoviewmodl.SingleDepoSayimHareket.SayimStokKodu && i.SayimPartiKodu == Depoviewmodl.SingleDepoSayimHareket.SayimPartiKodu && i.SayimLotNo == Depoviewmodl.SingleDepoSayimHareket.SayimLotNo && i.SayimBirimPntr == Depoviewmodl.SingleDepoSayimHareket.SayimBirimPntr);
                        // On any tab other than index 2 the new amount is added to the matching
                        // row, e.g. an existing 10 plus a new 36 gives 46; on tab 2 the matching
                        // row's amount is replaced, giving 36.
                        if (Depoviewmodl.TabSelectedIndex != 2)
                        {
                            if (SelectedBirim.BirimBntr == existingRow.SayimBirimPntr)//stoga ayny satira 2 faklly birim kodunu gondermez
                            {
                                existingRow.SayimMiktar1 += Depoviewmodl.SingleDepoSayimHareket.SayimMiktar1;
                            }
                            else
                            {
                                Depoviewmodl.DepoSayimHarekets.Add(Depoviewmodl.SingleDepoSayimHareket);
                            }
                        }
                        else
                        {
                            // Replaces rather than adds, and rewrites the row's unit from the
                            // current selection.
                            existingRow.SayimMiktar1 = Depoviewmodl.SingleDepoSayimHareket.SayimMiktar1;
                            existingRow.SayimBirimPntr = SelectedBirim.BirimBntr;
                            existingRow.SayimBrimAdi = SelectedBirim.BirimAdi;
                        }
                    }
                    // A fresh pending row is assigned because the previous object may now be held
                    // in the row list; editing it again would change that listed row.
                    Depoviewmodl.AramaFiltre = string.Empty;
                    Depoviewmodl.SingleDepoSayimHareket = new DepoSayimHareket();
                    // Row count and total are recomputed from the whole list after every add or
                    // merge, e.g. rows of 46 and 12.5 give a total of 58.5, rounded to the user's
                    // DecimalHaneSayisi.
                    Depoviewmodl.SatirSayisi = Depoviewmodl.DepoSayimHarekets.Count();
                    Depoviewmodl.ToplamMiktar = Depoviewmodl.DepoSayimHarekets.Sum(i => i.SayimMiktar1).ConvertToDoubleDecimalCount(Myparams.KullaniciParams.DecimalHaneSayisi);
                    // Clears the stock chosen in the list popup when that popup is the one that
                    // opened this page.
                    if (StkLstViewMdl != null)
                    {
                        StkLstViewMdl.SingleStok = new Stoklar();
                    }

                    // The popup closes only when the checks above pass; otherwise it stays open
                    // with the typed quantity.
                    await NavigationService.NavigatePopPupPopAsync();
                }
            }
            catch (Exception) { }
            finally
            {
                IsEnable = true;
                IsBusy = false;
            }
        });

        /// <summary>
        /// Receives the Picker as parameter; a SelectedIndex of -1 means nothing is selected and
        /// leaves SelectedBirim unchanged.
        /// </summary>
        public ICommand PickerBirimSelectCommand => new Command((object o) =>
        {
            Picker picker = o as Picker;
            if (picker.SelectedIndex >= 0)
            {
                SelectedBirim = picker.SelectedItem as Birimler;
            }
        });

        /// <summary>
        /// GetLoadParams is started without being awaited, so the constructor returns before the
        /// parameter file is read and Myparams holds a default instance until it finishes.
        /// </summary>
        public DepoSymStkEklePopupPageViewModel(IDataStore<Stoklar> _stkServices, IPlgSettingsService _settingsService, IDialogService _dialogService, ILocalStorageService _localFileService)
        {
            IsEnable = false;
            stkServices = _stkServices;
            settingsService = _settingsService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            GetLoadParams();
            LoadLanguage();
            // Default quantity is 1; InitializeAsync later overwrites NumMiktar according to where
            // the popup was opened from.
            Miktar = 1;
            PickerSelectedIndex = 0;
            IsEnable = false;
        }

        /// <summary>
        /// Reads the JSON language list stored under the "language" setting, picks the entries for
        /// this page and this view model by page name, and deserializes each entry's detail. A
        /// missing entry falls back to a default language object, and a missing setting keeps the
        /// lazily created defaults.
        /// </summary>
        void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                ObservableCollection<MobilLanguage> languages = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));
                var DepoSymStkEkleLangs = languages.FirstOrDefault(i => i.MobilLangPage == "DepoSymStkEklePopupPageLanguage");
                var DepoSymStkEkleModelLangs = languages.FirstOrDefault(i => i.MobilLangPage == "DepoSymStkEklePopupPageViewModelLanguage");
                LangView = DepoSymStkEkleLangs != null ? JsonConvert.DeserializeObject<DepoSymStkEklePopupPageLanguage>(DepoSymStkEkleLangs.MobilLangDetail) : new DepoSymStkEklePopupPageLanguage();
                LangModel = DepoSymStkEkleModelLangs != null ? JsonConvert.DeserializeObject<DepoSymStkEklePopupPageViewModelLanguage>(DepoSymStkEkleModelLangs.MobilLangDetail) : new DepoSymStkEklePopupPageViewModelLanguage();
            }
        }


        /// <summary>
        /// Reads the parameter JSON from a local file whose name is a fixed prefix plus the
        /// selected database name; empty or missing text leaves Myparams unchanged.
        /// </summary>
        public async Task GetLoadParams()
        {
            string DatabaseName = settingsService.GetValueOrDefault("selectedDB");
            var jsonText = await localFileService.ReadFileAsString("MikroDB_V16_" + DatabaseName, "param");

            if (!String.IsNullOrEmpty(jsonText))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(jsonText);
            }

        }

        /// <summary>
        /// Accepts either the counting page view model or the stock-list popup view model as
        /// navigation data; anything else leaves the popup with default values.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            try
            {
                IsBusy = true;
                IsEnable = false;
                if (navigationData != null)
                {
                    // When opened from the counting page, the entry is prefilled with the pending
                    // row's current SayimMiktar1 and the method returns after building the units.
                    DepoSayimPageViewModel navigationPageVM = navigationData as DepoSayimPageViewModel;
                    if (navigationPageVM != null)
                    {
                        if (navigationPageVM.SingleDepoSayimHareket != null)
                        {
                            Stok = navigationPageVM.SingleStok;
                            Depoviewmodl = navigationPageVM;
                            NumMiktar = navigationPageVM.SingleDepoSayimHareket.SayimMiktar1.ToString();
                            ObservableCollection<Birimler> birimlerCol = new ObservableCollection<Birimler>();

                            // Each of the four unit slots with a non-blank name is added with
                            // BirimBntr equal to its slot number. Blank slots are skipped, so if
                            // unit 2 is blank the list holds units 1, 3 and 4 and the list index
                            // no longer equals BirimBntr.
                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim1Ad))
                            {
                                birimlerCol.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim1Ad,
                                    BirimKatsayisi = Stok.StokBirim1KatSayi,
                                    BirimBntr = 1,
                                    BirimNetAgirlik = Stok.StokBirim1Agirlik
                                });
                            }

                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim2Ad))
                            {
                                birimlerCol.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim2Ad,
                                    BirimKatsayisi = Stok.StokBirim2KatSayi,
                                    BirimBntr = 2,
                                    BirimNetAgirlik = Stok.StokBirim2Agirlik
                                });
                            }

                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim3Ad))
                            {
                                birimlerCol.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim3Ad,
                                    BirimKatsayisi = Stok.StokBirim3KatSayi,
                                    BirimBntr = 3,
                                    BirimNetAgirlik = Stok.StokBirim3Agirlik
                                });
                            }

                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim4Ad))
                            {
                                birimlerCol.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim4Ad,
                                    BirimKatsayisi = Stok.StokBirim4KatSayi,
                                    BirimBntr = 4,
                                    BirimNetAgirlik = Stok.StokBirim4Agirlik
                                });
                            }
                            Birimlers = birimlerCol;
                            PickerSelectedIndex = 0; return;
                        }
                    }
                }
                // When opened from the stock-list popup, the counting view model is taken from
                // that popup and the quantity starts at "1".
                if (navigationData != null)
                {
                    DepoSymStkLstPopupPageViewModel navigationPageVM = navigationData as DepoSymStkLstPopupPageViewModel;
                    // Requires the list popup's counting view model to have a pending row, since
                    // StokEkleCommand writes its result into that row.
                    if (navigationPageVM != null && navigationPageVM.Depoviewmodl.SingleDepoSayimHareket != null)
                    {
                        Stok = navigationPageVM.SingleStok;
                        StkLstViewMdl = navigationPageVM;
                        Depoviewmodl = navigationPageVM.Depoviewmodl;
                        NumMiktar = "1";
                        ObservableCollection<Birimler> birimlerCol = new ObservableCollection<Birimler>();

                        if (!string.IsNullOrWhiteSpace(Stok.StokBirim1Ad))
                        {
                            birimlerCol.Add(new Birimler
                            {
                                BirimAdi = Stok.StokBirim1Ad,
                                BirimKatsayisi = Stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = Stok.StokBirim1Agirlik
                            });
                        }

                        if (!string.IsNullOrWhiteSpace(Stok.StokBirim2Ad))
                        {
                            birimlerCol.Add(new Birimler
                            {
                                BirimAdi = Stok.StokBirim2Ad,
                                BirimKatsayisi = Stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = Stok.StokBirim2Agirlik
                            });
                        }

                        if (!string.IsNullOrWhiteSpace(Stok.StokBirim3Ad))
                        {
                            birimlerCol.Add(new Birimler
                            {
                                BirimAdi = Stok.StokBirim3Ad,
                                BirimKatsayisi = Stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = Stok.StokBirim3Agirlik
                            });
                        }

                        if (!string.IsNullOrWhiteSpace(Stok.StokBirim4Ad))
                        {
                            birimlerCol.Add(new Birimler
                            {
                                BirimAdi = Stok.StokBirim4Ad,
                                BirimKatsayisi = Stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = Stok.StokBirim4Agirlik
                            });
                        }
                        Birimlers = birimlerCol;
                        PickerSelectedIndex = 0;
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                IsBusy = false;
                IsEnable = true;
            }
        }
    }
}

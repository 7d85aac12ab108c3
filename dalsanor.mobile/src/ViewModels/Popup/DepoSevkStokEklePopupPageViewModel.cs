/*
 * Lets the user set an amount and a unit for one stock item, then writes the result into the page
 * model held as DepoSevkModel. InitializeAsync accepts either that page model, to edit its pending
 * line, or a StokListPopupPageViewModel, to add an item picked there. It keeps the shared model,
 * fills in the amount text and builds the unit list from the item's four unit slots. The picker
 * command sets SelectedBirim, and the entry command keeps Miktar matched to the typed text.
 * StokEkleCommand parses NumMiktar and scales it by the unit factor. It then merges the pending
 * line into DepoSevkHarekets or appends it, refreshes the totals, resets the shared pending
 * objects and closes the popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Newtonsoft.Json;
using Plugin.Settings;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.Models;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using dalsanor.architecture.Services.Settings;
using dalsanor.architecture.Services.Dialog;
using dalsanor.language.Mobile;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class DepoSevkStokEklePopupPageViewModel : dalsanor.architecture.Base.ViewModelBase
    {
        #region Interfaces
        /// <summary>
        /// Shows the alert raised by StokEkleCommand when the amount text is not a positive number.
        /// </summary>
        IDialogService dialogService;
        IDataStore<Stoklar> stkServices;
        /// <summary>
        /// Source of the JSON string stored under the "language" key, which LoadLanguage
        /// deserializes.
        /// </summary>
        private readonly IPlgSettingsService settingsService;
        #endregion

        #region Fields

        private Stoklar _stok;

        private IList<Birimler> _birimlers;

        private Birimler _selectedBirim;

        /// <summary>
        /// Numeric amount kept in step with the entry text. The constructor sets it to 1, and
        /// clearing the text sets it to 0.
        /// </summary>
        private double _miktar;
        private int _pickerSelectedIndex;

        /// <summary>
        /// Amount text that StokEkleCommand actually parses. InitializeAsync fills it with the
        /// line's current amount or with "1".
        /// </summary>
        private string numMiktar;

        /// <summary>
        /// Shared page model. This popup writes straight into its SingleDepoSevkHareket and
        /// DepoSevkHarekets, so the changes appear there without any return value.
        /// </summary>
        DepolarArasiSevkPageViewModel depoSevkModel;
        /// <summary>
        /// Set only when the popup is opened from StokListPopupPageViewModel. It stays null when
        /// the popup is opened with DepolarArasiSevkPageViewModel.
        /// </summary>
        StokListPopupPageViewModel stokListModel;

        DepoSevkStokEklePopupPageLanguage langView;
        DepoSevkStokEklePopupPageViewModelLanguage langModel;
        #endregion

        #region Commands

        /// <summary>
        /// Closes the popup without touching DepoSevkModel, so the pending line and the list keep
        /// what they held before.
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        /// <summary>
        /// Takes the Entry itself as its parameter. A null parameter, or anything that is not an
        /// Entry, is ignored.
        /// </summary>
        public ICommand MiktarValueChengedCommand
        {
            get
            {
                return new Command((object o) =>
                {
                    if (o != null)
                    {
                        var e = o as Entry;
                        if (e != null)
                        {
                            // Clearing the box resets both the text and the number. A later
                            // StokEkleCommand then finds an empty NumMiktar and shows the amount
                            // alert.
                            if (string.IsNullOrEmpty(e.Text))
                            {
                                e.Text = "";
                                NumMiktar = "";
                                Miktar = 0;
                                return;
                            }
                            // Parsing uses the current culture's decimal separator. Text that does
                            // not parse is ignored and leaves Miktar as it was.
                            if (!double.TryParse(e.Text, out var miktar)) { return; }
                            Miktar = miktar;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Copies the picker's selected item into SelectedBirim. An index of -1, meaning nothing is
        /// chosen, leaves the previous unit in place.
        /// </summary>
        public ICommand PickerBirimSelectCommand
        {
            get
            {
                return new Command((object o) =>
                {
                    var picker = o as Picker;
                    if (picker.SelectedIndex >= 0)
                    {
                        SelectedBirim = picker.SelectedItem as Birimler;
                    }
                });
            }
        }

        /// <summary>
        /// Commits the amount and unit into DepoSevkModel, then closes the popup. On an early
        /// return or an exception the popup stays open, and finally restores the flags.
        /// </summary>
        public ICommand StokEkleCommand
        {
            get
            {
                return new Command(async () =>
                {
                    try
                    {
                        // Both flags stay in this state until finally runs, which covers the
                        // awaits below.
                        IsEnable = false;
                        IsBusy = true;

                        // For example "abc", "0" and "-2" all fail this check and raise the alert.
                        // The flags are reset before the await, so the page is usable again while
                        // the alert shows.
                        if (!double.TryParse(NumMiktar, out var miktar) || miktar <= 0)
                        {
                            IsBusy = false;
                            IsEnable = true;
                            await dialogService.ShowAlertAsync(LangModel.MiktarSifirKucukMsj, LangModel.MiktarSifirKucukTitle, LangModel.MiktarSifirKucukBtn);
                            return;
                        }

                        // Reads the same text with the current culture, as TryParse did, so it
                        // yields the value just checked.
                        Miktar = Convert.ToDouble(NumMiktar);

                        // Returns without closing the popup when the pending line is missing or
                        // has no stock code. It also returns when the unit or the item is missing.
                        if (Miktar <= 0 || DepoSevkModel.SingleDepoSevkHareket == null || string.IsNullOrEmpty(DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarStokKodu) || SelectedBirim == null || Stok == null || DepoSevkModel == null)
                        {
                            return;
                        }

                        // Stores the amount in units of the chosen unit's factor. For example, 3
                        // of a unit with BirimKatsayisi 12 is stored as 36. The unit pointer and
                        // name record which unit was picked.
                        DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarMiktar = Miktar * SelectedBirim.BirimKatsayisi.Value;
                        DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimPntr = SelectedBirim.BirimBntr;
                        DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimAd = SelectedBirim.BirimAdi;

                        // A line counts as the same only when stock code, parti, lot number and
                        // unit pointer all match. With no match, the pending object itself is
                        // appended.
                        if (DepoSevkModel.DepoSevkHarekets.Where(i => i.DepoSevkHarStokKodu == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarStokKodu && i.DepoSevkHarParti == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarParti && i.DepoSevkHarLotNo == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarLotNo && i.DepoSevkHarBirimPntr == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimPntr).Count() <= 0)
                        {
                            DepoSevkModel.DepoSevkHarekets.Add(DepoSevkModel.SingleDepoSevkHareket);
                        }
                        else
                        {
                            // This lookup matches on the same four keys, so existingRow is the
                            // line in this unit even when the item is listed in another unit too.
                            var existingRow = DepoSevkModel.DepoSevkHarekets.First(i => i.DepoSevkHarStokKodu == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarStokKodu && i.DepoSevkHarParti == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarParti && i.DepoSevkHarLotNo == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarLotNo && i.DepoSevkHarBirimPntr == DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimPntr);
                            // Outside tab index 2, the new amount is added to the matching line.
                            // For example, an existing 36 plus a new 24 gives 60.
                            if (DepoSevkModel.TabSelectedIndex != 2)
                            {
                                if (SelectedBirim.BirimBntr == existingRow.DepoSevkHarBirimPntr)
                                {
                                    existingRow.DepoSevkHarMiktar = existingRow.DepoSevkHarMiktar + DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarMiktar;
                                }
                                else
                                {
                                    DepoSevkModel.DepoSevkHarekets.Add(DepoSevkModel.SingleDepoSevkHareket);
                                }              
                            }
                            else
                            {
                                // On tab index 2, the matching line's amount is replaced instead,
                                // so 36 becomes 24, and its unit fields are written again.
                                existingRow.DepoSevkHarMiktar = DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarMiktar;
                                existingRow.DepoSevkHarBirimPntr = SelectedBirim.BirimBntr;
                                existingRow.DepoSevkHarBirimAd = SelectedBirim.BirimAdi;
                            }
                            
                        }

                        DepoSevkModel.AramaFiltre = string.Empty;
                        // An appended line is the same object as the old pending line. Replacing
                        // the pending object keeps later edits from changing the row already in
                        // the list.
                        DepoSevkModel.SingleDepoSevkHareket = new DepolarArasiStokSevkHareket();
                        DepoSevkModel.SatirSayisi = DepoSevkModel.DepoSevkHarekets.Count();
                        // Counts the lines and sums the stored amounts, which are already scaled
                        // by unit factors. Lines holding 36 and 24 give a total of 60.
                        DepoSevkModel.ToplamMiktar = DepoSevkModel.DepoSevkHarekets.Sum(i => i.DepoSevkHarMiktar);

                        // Present only when the popup came from the stock list. Clearing its
                        // selected item there.
                        if (StokListModel != null)
                        {
                            StokListModel.SingleStok = new Stoklar();
                        }


                        // Reached only after a successful commit, so the popup closes only then.
                        await NavigationService.NavigatePopPupPopAsync();
                    }
                    catch (Exception e)
                    {

                    }
                    finally
                    {
                        IsEnable = true;
                        IsBusy = false;
                    }


                });
            }
        }


        #endregion

        #region Properties

        /// <summary>
        /// The getter turns null into an empty string, so TryParse and readers never receive null.
        /// </summary>
        public string NumMiktar
        {
            get
            {
                if (string.IsNullOrEmpty(numMiktar))
                {
                    return "";
                }
                return numMiktar;
            }
            set
            {
                numMiktar = value;
                RaisePropertyChanged(() => NumMiktar);
            }
        }

        /// <summary>
        /// The getter creates an empty Stoklar on first read, so Stok is non-null even before
        /// InitializeAsync runs.
        /// </summary>
        public Stoklar Stok
        {
            get
            {
                if (_stok == null)
                {
                    _stok = new Stoklar();
                }
                return _stok;
            }
            set
            {
                _stok = value;
                RaisePropertyChanged(() => Stok);
            }
        }

        public double Miktar
        {
            get
            {
                return _miktar;
            }
            set
            {
                _miktar = value;
                RaisePropertyChanged(() => Miktar);
            }
        }

        /// <summary>
        /// InitializeAsync replaces this collection with the units built from the item.
        /// </summary>
        public IList<Birimler> Birimlers
        {
            get
            {
                if (_birimlers == null)
                {
                    _birimlers = new ObservableCollection<Birimler>();
                }
                return _birimlers;
            }
            set
            {
                _birimlers = value;
                RaisePropertyChanged(() => Birimlers);
            }
        }

        /// <summary>
        /// The getter never returns null. Until the picker command runs, it yields an empty
        /// Birimler created on first read.
        /// </summary>
        public Birimler SelectedBirim
        {
            get
            {
                if (_selectedBirim == null)
                {
                    _selectedBirim = new Birimler();
                }
                return _selectedBirim;
            }
            set
            {
                _selectedBirim = value;
                RaisePropertyChanged(() => SelectedBirim);
            }
        }

        /// <summary>
        /// Reset to 0 each time units are loaded, which points at the first entry in Birimlers.
        /// </summary>
        public int PickerSelectedIndex
        {
            get
            {
                return _pickerSelectedIndex;
            }
            set
            {
                _pickerSelectedIndex = value;
                RaisePropertyChanged(() => PickerSelectedIndex);
            }
        }

        public DepolarArasiSevkPageViewModel DepoSevkModel
        {
            get
            {
                return depoSevkModel;
            }
            set
            {
                depoSevkModel = value;
                RaisePropertyChanged(() => DepoSevkModel);
            }
        }

        public StokListPopupPageViewModel StokListModel
        {
            get
            {
                return stokListModel;
            }
            set
            {
                stokListModel = value;
                RaisePropertyChanged(() => StokListModel);
            }
        }

        /// <summary>
        /// Default texts are created on first read, and LoadLanguage replaces them when stored
        /// language data exists.
        /// </summary>
        public DepoSevkStokEklePopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new DepoSevkStokEklePopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public DepoSevkStokEklePopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new DepoSevkStokEklePopupPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Texts are loaded before anything else so the alert strings are ready. The controls stay
        /// disabled until InitializeAsync finishes.
        /// </summary>
        public DepoSevkStokEklePopupPageViewModel(IDataStore<Stoklar> _stkServices, IPlgSettingsService _settingsService, IDialogService _dialogService)
        {
            IsEnable = false;
            this.stkServices = _stkServices;
            this.settingsService = _settingsService;
            this.dialogService = _dialogService;
            this.LoadLanguage();
            // Default amount, used until InitializeAsync sets NumMiktar.
            Miktar = 1;
            PickerSelectedIndex = 0;

            IsEnable = false;
        }

        /// <summary>
        /// Reads a JSON list of MobilLanguage from settings. It picks the entries whose
        /// MobilLangPage equals the two language type names and deserializes each entry's
        /// MobilLangDetail. A missing entry falls back to default texts, and a missing key leaves
        /// the lazily created defaults in place.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                var langViewEntry = langList.FirstOrDefault(i => i.MobilLangPage == "DepoSevkStokEklePopupPageLanguage");
                var langModelEntry = langList.FirstOrDefault(i => i.MobilLangPage == "DepoSevkStokEklePopupPageViewModelLanguage");


                LangView = langViewEntry != null ? JsonConvert.DeserializeObject<DepoSevkStokEklePopupPageLanguage>(langViewEntry.MobilLangDetail) : new DepoSevkStokEklePopupPageLanguage();
                LangModel = langModelEntry != null ? JsonConvert.DeserializeObject<DepoSevkStokEklePopupPageViewModelLanguage>(langModelEntry.MobilLangDetail) : new DepoSevkStokEklePopupPageViewModelLanguage();
            }
        }
        #endregion

        #region Initialize

        /// <summary>
        /// Expects either a DepolarArasiSevkPageViewModel or a StokListPopupPageViewModel. A null
        /// or other argument only re-enables the page with default values.
        /// </summary>
        public async override Task InitializeAsync(object navigationData)
        {
            
            try
            {
                IsBusy = true;
                IsEnable = false;
                if (navigationData != null )
                {
                    // Editing path. The pending line already exists, and the item comes from the
                    // shared model's SingleStok.
                    if (navigationData is DepolarArasiSevkPageViewModel)
                    {
                        var model = (navigationData as DepolarArasiSevkPageViewModel);

                        if (model.SingleDepoSevkHareket != null)
                        {
                            #region Stok

                            Stok = model.SingleStok;
                            DepoSevkModel = model;
                            // Shows the stored amount, which is already multiplied by the unit
                            // factor, as text in the current culture.
                            NumMiktar = model.SingleDepoSevkHareket.DepoSevkHarMiktar.ToString();
                            #endregion
                            #region Birimler
                            // Each of the four unit slots with a non-blank name becomes one
                            // Birimler, whose BirimBntr is the slot number 1 to 4. Blank slots are
                            // skipped, so if only slots 1 and 3 have names, picker index 1 holds
                            // BirimBntr 3.
                            ObservableCollection<Birimler> liBirim = new ObservableCollection<Birimler>();

                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim1Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim1Ad,
                                    BirimKatsayisi = Stok.StokBirim1KatSayi,
                                    BirimBntr = 1,
                                    BirimNetAgirlik = Stok.StokBirim1Agirlik
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim2Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim2Ad,
                                    BirimKatsayisi = Stok.StokBirim2KatSayi,
                                    BirimBntr = 2,
                                    BirimNetAgirlik = Stok.StokBirim2Agirlik
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim3Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim3Ad,
                                    BirimKatsayisi = Stok.StokBirim3KatSayi,
                                    BirimBntr = 3,
                                    BirimNetAgirlik = Stok.StokBirim3Agirlik
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim4Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim4Ad,
                                    BirimKatsayisi = Stok.StokBirim4KatSayi,
                                    BirimBntr = 4,
                                    BirimNetAgirlik = Stok.StokBirim4Agirlik
                                });
                            }

                            // Assigning a new collection raises the change notice for Birimlers.
                            Birimlers = liBirim;

                            PickerSelectedIndex = 0;
                            #endregion
                        }
                    }
                    // Adding path. The item was picked in the stock list, and both models are kept
                    // so StokEkleCommand can reset the list's selection afterwards. The amount
                    // starts at "1".
                    if (navigationData is StokListPopupPageViewModel)
                    {
                        var model = (navigationData as StokListPopupPageViewModel);

                        // Reads DepoSevkModel through the stock list model. Any exception here is
                        // caught below.
                        if (model.DepoSevkModel.SingleDepoSevkHareket != null)
                        {
                            #region Stok

                            Stok = model.SingleStok;
                            StokListModel = model;
                            DepoSevkModel = model.DepoSevkModel;
                            NumMiktar = "1";
                            #endregion
                            #region Birimler
                            // Uses the same slot-to-unit mapping as the editing path.
                            ObservableCollection<Birimler> liBirim = new ObservableCollection<Birimler>();

                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim1Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim1Ad,
                                    BirimKatsayisi = Stok.StokBirim1KatSayi,
                                    BirimBntr = 1,
                                    BirimNetAgirlik = Stok.StokBirim1Agirlik
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim2Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim2Ad,
                                    BirimKatsayisi = Stok.StokBirim2KatSayi,
                                    BirimBntr = 2,
                                    BirimNetAgirlik = Stok.StokBirim2Agirlik
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim3Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim3Ad,
                                    BirimKatsayisi = Stok.StokBirim3KatSayi,
                                    BirimBntr = 3,
                                    BirimNetAgirlik = Stok.StokBirim3Agirlik
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(Stok.StokBirim4Ad))
                            {
                                liBirim.Add(new Birimler
                                {
                                    BirimAdi = Stok.StokBirim4Ad,
                                    BirimKatsayisi = Stok.StokBirim4KatSayi,
                                    BirimBntr = 4,
                                    BirimNetAgirlik = Stok.StokBirim4Agirlik
                                });
                            }

                            Birimlers = liBirim;

                            PickerSelectedIndex = 0;
                            #endregion
                        }

                    }
                }

                // Re-enabling only after loading means the controls become active once the popup
                // is filled.
                IsBusy = false;
                IsEnable = true;
            }
            catch (Exception e)
            {
                IsBusy = false;
                IsEnable = true;
            }

        }
        #endregion
    }
}

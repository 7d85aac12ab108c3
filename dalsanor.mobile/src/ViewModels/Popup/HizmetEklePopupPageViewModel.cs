/*
 * Backs a popup that edits one priced line, with a quantity, a unit price, a total, six chained
 * percentage discounts and a tax, and writes that line into a sales or purchase invoice's line
 * collection. InitializeAsync chooses the mode from the type of the navigation object. A list view
 * model starts a new line from its selected record, while an invoice view model loads the line
 * already selected on that invoice. Each entry command parses its Entry into the shared
 * MyStokHizMasIsk object, rewrites the bound Num strings in the user's decimal format and calls
 * IskontoHizmetHesapla to refresh the discount chain, the tax and the grand total. BtnHizmetEkle
 * then re-reads the Num strings, may convert the price by an exchange rate, adds or updates the
 * invoice row, rebuilds the invoice header totals from all rows and closes the popup. The
 * constructor loads the language texts at once but reads the user parameters later on the main
 * thread, so formatting can use defaults until that read finishes.
 */
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Syncfusion.ListView.XForms;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Settings;
using dalsanor.architecture.Services.LocalStorage;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// IsBusy, IsEnable and RaisePropertyChanged are used here without being declared, so they come
    /// from ViewModelBase. Every public property setter in this class raises its change notice, so
    /// bound entries and labels see each value as soon as a handler writes it.
    /// </summary>
    public class HizmetEklePopupPageViewModel : ViewModelBase
    {
        private readonly IDataStoreAsync<HizmetHesaplari> hizmetservices;
        /// <summary>
        /// Shows the alerts for a discount above 100, a quantity of 0 or less, and a price or total
        /// of 0 or less. These alerts are the only way this view model reports input it refuses.
        /// </summary>
        private readonly IDialogService dialogService;
        /// <summary>
        /// Read for two keys: the JSON language list under "language" in LoadLanguage, and the
        /// "selectedDB" name that picks the parameter file in the constructor.
        /// </summary>
        private readonly IPlgSettingsService settingsService;
        /// <summary>
        /// Reads the user's parameter file as a string. The result becomes Myparams, whose decimal
        /// format string every displayed number passes through.
        /// </summary>
        private readonly ILocalStorageService localFileService;
        /// <summary>
        /// Queried only inside BtnHizmetEkle, with a predicate on DovizNo, to get the record whose
        /// DovizAlis factor converts a new line's price.
        /// </summary>
        private readonly IDataStoreAsync<DovizKurlariBase> dovizkuruservices;

        /// <summary>
        /// A new Command is built on every get. It only closes the popup and saves nothing.
        /// </summary>
        public ICommand BtnPageCloseCommand =>
            new Command(async () =>
            {
                await NavigationService.NavigatePopPupPopAsync();
            });

        private bool birimFiyatDuzeltme { get; set; } = false;
        public bool BirimFiyatDuzeltme
        {
            get { return birimFiyatDuzeltme; }
            set
            {
                birimFiyatDuzeltme = value;
                RaisePropertyChanged(() => BirimFiyatDuzeltme);
            }
        }
        /// <summary>
        /// Backing stores for IsIskonto and IsMasraf, which the two switch commands write.
        /// IskontoHizmetHesapla reads neither flag, so all six percentages apply whether or not the
        /// switches are on.
        /// </summary>
        private bool _isIskonto { get; set; } = false;
        private bool _isMasraf { get; set; } = false;
        /// <summary>
        /// Set to true only in InitializeAsync, for the two order page types reached through the
        /// list path. No code in this class sets it back to false.
        /// </summary>
        private bool _isDescription { get; set; } = false;
        public bool IsDescription
        {
            get { return _isDescription; }
            set
            {
                _isDescription = value;
                RaisePropertyChanged(() => IsDescription);
            }
        }
        /// <summary>
        /// Set only on the list path. The save command reaches HizmetModel.FaturaModel or
        /// HizmetModel.AlisFaturaModel only when IsHizmetList is true, so on the edit path this
        /// stays unset and is not read.
        /// </summary>
        private HizmetListPopupPageViewModel _hizmetModel { get; set; }
        public HizmetListPopupPageViewModel HizmetModel
        {
            get { return _hizmetModel; }
            set
            {
                _hizmetModel = value;
                RaisePropertyChanged(() => HizmetModel);
            }
        }
        /// <summary>
        /// The getter creates an empty HizmetHesaplari on first read, so bindings never see null
        /// before InitializeAsync assigns one.
        /// </summary>
        private HizmetHesaplari _singleHizmet { get; set; }
        public HizmetHesaplari SingleHizmet
        {
            get
            {
                if (_singleHizmet == null)
                {
                    _singleHizmet = new HizmetHesaplari();
                }
                return _singleHizmet;
            }
            set
            {
                _singleHizmet = value;
                RaisePropertyChanged(() => SingleHizmet);
            }
        }
        /// <summary>
        /// Selects the branch in BtnHizmetEkle. The list path copies it from the list view model,
        /// and the two edit paths fix it to the invoice type of the navigation object.
        /// </summary>
        private KayitSecimSayfalarEnum _sayfa { get; set; }
        public KayitSecimSayfalarEnum Sayfa
        {
            get { return _sayfa; }
            set
            {
                _sayfa = value;
                RaisePropertyChanged(() => Sayfa);
            }
        }
        /// <summary>
        /// Holds the line being edited. Every handler reads and writes this one object, and the
        /// getter creates it lazily so it is never null.
        /// </summary>
        private StokHizmetMasrafSatirEkle _myStokHizMasIsk { get; set; }
        public StokHizmetMasrafSatirEkle MyStokHizMasIsk
        {
            get
            {
                if (_myStokHizMasIsk == null)
                {
                    _myStokHizMasIsk = new StokHizmetMasrafSatirEkle();
                }
                return _myStokHizMasIsk;
            }
            set
            {
                _myStokHizMasIsk = value;
                RaisePropertyChanged(() => MyStokHizMasIsk);
            }
        }

        /// <summary>
        /// Assigned as a whole from the deserialized parameter file. Its
        /// KullaniciParams.DecimalHaneSayisi is passed as the format string to every
        /// double-to-string conversion in this class, so a change there alters every shown
        /// quantity, price, total and discount amount.
        /// </summary>
        private MobilParams _myparams { get; set; }
        /// <summary>
        /// Sales invoice whose line collection receives the new row or holds the row being edited.
        /// InitializeAsync sets it from HizmetModel.FaturaModel on the list path, or from the
        /// navigation object itself on the edit path.
        /// </summary>
        private FaturaPageViewModel _ftrModel { get; set; }
        public FaturaPageViewModel FtrModel
        {
            get { return _ftrModel; }
            set
            {
                _ftrModel = value;
                RaisePropertyChanged(() => FtrModel);
            }
        }
        /// <summary>
        /// Purchase counterpart of FtrModel, filled in the same two ways. In BtnHizmetEkle only the
        /// AlisFaturasi branch uses it.
        /// </summary>
        private AlisFaturaPageViewModel _alisFtrModel { get; set; }
        public AlisFaturaPageViewModel AlisFtrModel
        {
            get { return _alisFtrModel; }
            set
            {
                _alisFtrModel = value;
                RaisePropertyChanged(() => AlisFtrModel);
            }
        }
        /// <summary>
        /// Returns a fresh default MobilParams until the constructor's file read replaces it.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                {
                    _myparams = new MobilParams();
                }
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }

        public bool IsIskonto
        {
            get { return _isIskonto; }
            set
            {
                _isIskonto = value;
                RaisePropertyChanged(() => IsIskonto);
            }
        }
        public bool IsMasraf
        {
            get { return _isMasraf; }
            set
            {
                _isMasraf = value;
                RaisePropertyChanged(() => IsMasraf);
            }
        }
        /// <summary>
        /// The command parameter must be the Switch itself. Any other parameter is ignored.
        /// </summary>
        public ICommand SwitchIsIskontoCommand => new Command((object o) =>
        {
            // The as cast yields null for any parameter that is not a Switch, null included, so
            // the command then returns without touching IsIskonto.
            var switchObject = o as Xamarin.Forms.Switch;
            if (switchObject == null)
                return;

            IsIskonto = switchObject.IsToggled;
        });

        /// <summary>
        /// Works like the discount switch command but writes IsMasraf, with the same rule that only
        /// a Switch parameter has any effect.
        /// </summary>
        public ICommand SwitchIsIsHizmetCommand => new Command((object o) =>
        {
            var switchObject = o as Xamarin.Forms.Switch;
            if (switchObject == null)
                return;

            IsMasraf = switchObject.IsToggled;
        });
        /// <summary>
        /// True when the popup was opened from the list and false when it was opened from an
        /// invoice. BtnHizmetEkle uses it to choose between adding and updating a row, to decide
        /// whether currency conversion may run, and to pick which model's header totals it
        /// rebuilds.
        /// </summary>
        private bool isHizmetList { get; set; }
        public bool IsHizmetList
        {
            get { return isHizmetList; }
            set
            {
                isHizmetList = value;
                RaisePropertyChanged(() => IsHizmetList);
            }
        }

        public ICommand MiktarValueChengedCommand =>
          new Command((object o) =>
          {
              if (o != null)
              {
                  var entry = o as Entry;
                  if (entry != null)
                  {
                      // An empty entry resets both quantity and total to 0 and returns before
                      // IskontoHizmetHesapla, so the discount and tax figures still hold their
                      // earlier values until another field changes.
                      if (string.IsNullOrEmpty(entry.Text))
                      {
                          entry.Text = "";
                          NumMiktar = "";
                          MyStokHizMasIsk.Miktar = 0;
                          MyStokHizMasIsk.Tutar = 0;
                          return;
                      }
                      // Text that is not a complete number, such as a lone minus sign while
                      // typing, returns with the model, the strings and the entry untouched, so
                      // the last valid quantity stays in effect.
                      if (!double.TryParse(entry.Text, out _))
                          return;
                      MyStokHizMasIsk.Miktar = System.Convert.ToDouble(entry.Text);
                      // Changing the quantity keeps the unit price fixed and recomputes the total
                      // from it.
                      MyStokHizMasIsk.Tutar = MyStokHizMasIsk.Miktar * MyStokHizMasIsk.BirimFiyat;
                      // All three strings are rewritten so the entries show the values in the
                      // user's decimal format after each edit.
                      NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      // Runs last so the six discount amounts, the tax and Yekun follow the new
                      // Tutar. Example: changing the quantity from 1 to 3 at unit price 40 gives
                      // Tutar 120, and a 10 percent first discount then takes 12 off.
                      IskontoHizmetHesapla();
                  }
              }
          });

        /// <summary>
        /// Handles the unit price entry with the same parameter and parsing rules as the quantity
        /// handler. Unlike that handler, it may reduce the typed figure by the tax rate before
        /// storing it.
        /// </summary>
        public ICommand BirimFiyatValueChengedCommand =>
          new Command((object o) =>
          {
              if (o != null)
              {
                  var entry = o as Entry;
                  if (entry != null)
                  {
                      // An empty price resets price and total to 0 and skips the discount
                      // recomputation, like the quantity handler does.
                      if (string.IsNullOrEmpty(entry.Text))
                      {
                          entry.Text = "";
                          NumBirimFiyat = "";
                          MyStokHizMasIsk.BirimFiyat = 0;
                          MyStokHizMasIsk.Tutar = 0;
                          return;
                      }

                      if (!double.TryParse(entry.Text, out _))
                          return;
                      var girilenFiyat = System.Convert.ToDouble(entry.Text.ToString());
                      // Only the unit price goes through this tax split. The quantity and total
                      // handlers store what was typed as it stands.
                      if (IsVergiAyir)
                      {
                          // When IsVergiAyir is set, the typed price includes tax and the tax is
                          // taken out. Example: 118 typed with HizmetKdvOrani 18 gives 118 / 1.18
                          // = 100 as the stored unit price.
                          var vergiOran = (1 + (System.Convert.ToDouble(SingleHizmet.HizmetKdvOrani) / 100));
                          MyStokHizMasIsk.BirimFiyat = girilenFiyat / vergiOran;
                      }
                      else
                      {
                          // Without IsVergiAyir the typed price is stored as it stands, so
                          // NumBirimFiyat shows the same figure back in the user's format.
                          MyStokHizMasIsk.BirimFiyat = girilenFiyat;
                      }

                      // Tutar always follows the stored, tax-free unit price, so with IsVergiAyir
                      // the total shown is lower than quantity times the typed figure.
                      MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                      NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      // With IsVergiAyir, NumBirimFiyat is set to the tax-free price, not to the
                      // figure typed. Example: 118 typed at rate 18 with quantity 2 gives 100 here
                      // and 200 in NumTutar. BtnHizmetEkle parses these strings, so the save uses
                      // 100 and does not divide a second time.
                      NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      IskontoHizmetHesapla();
                  }
              }
          });

        /// <summary>
        /// Handles the total entry. Unlike the other two handlers, it derives the unit price from
        /// the total instead of the total from the unit price.
        /// </summary>
        public ICommand TutarValueChengedCommand =>
          new Command((object o) =>
          {
              if (o != null)
              {
                  var entry = o as Entry;
                  if (entry != null)
                  {
                      // An empty total only zeroes Tutar. The unit price and quantity keep their
                      // values.
                      if (string.IsNullOrEmpty(entry.Text))
                      {
                          entry.Text = "";
                          NumTutar = "";
                          MyStokHizMasIsk.Tutar = 0;
                          return;
                      }
                      // IsBusy wraps the recomputation so the page can show progress while the
                      // three display strings are rewritten.
                      if (!double.TryParse(entry.Text, out _))
                          return;
                      IsBusy = true;
                      // The typed total is stored before the quantity is checked, so it replaces
                      // Tutar even when no unit price can be derived from it.
                      MyStokHizMasIsk.Tutar = System.Convert.ToDouble(entry.Text);
                      // The unit price is derived from the total only when the quantity is
                      // positive. A quantity of 0 would divide by zero, so the old unit price is
                      // kept and the discounts are not recomputed.
                      if (MyStokHizMasIsk.Miktar > 0)
                      {
                          // Example: Tutar 250 with Miktar 4 gives BirimFiyat 62.5.
                          MyStokHizMasIsk.BirimFiyat = MyStokHizMasIsk.Tutar / MyStokHizMasIsk.Miktar;
                          IskontoHizmetHesapla();
                      }

                      // The strings are rewritten in both cases. With Miktar 0, NumTutar shows the
                      // typed total while NumBirimFiyat keeps the earlier price, so the shown
                      // price times the shown quantity does not give the shown total.
                      NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                      IsBusy = false;
                  }
              }
          });
        /// <summary>
        /// The six discount handlers follow the same rules: empty text means 0% and values above
        /// 100 are refused.
        /// </summary>
        public ICommand TxtIsk1YuzdeValueChengedCommand =>
          new Command((object o) =>
          {
              // As in the other entry handlers, the parameter must be the Entry itself, and
              // anything else leaves the percentage unchanged.
              if (o != null)
              {
                  var entry = o as Entry;
                  if (entry != null)
                  {
                      // An empty entry is treated as no discount and still goes on to recompute,
                      // so clearing a field removes its discount from the totals at once.
                      if (string.IsNullOrEmpty(entry.Text))
                      {
                          entry.Text = "";
                          NumIsk1Yuzde = "";
                          // Clearing the field sets this slot to 0 percent, which
                          // IskontoHizmetHesapla passes through unchanged, so slot 2 then works on
                          // the full Tutar.
                          MyStokHizMasIsk.Iskonto1Yuzde = 0;
                      }
                      else
                      {
                          // Text that does not parse returns without a recomputation, leaving
                          // Iskonto1Yuzde at its last valid value and the amounts as they were.
                          if (!double.TryParse(entry.Text, out _))
                              return;
                          // A percentage above 100 would make the net amount negative, so it is
                          // refused with an alert and the field is reset to 0. Exactly 100 is
                          // accepted and leaves a net amount of 0.
                          if (!string.IsNullOrEmpty(entry.Text) && System.Convert.ToDouble(entry.Text) > 100)
                          {
                              dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                              entry.Text = "";
                              NumIsk1Yuzde = "";
                              MyStokHizMasIsk.Iskonto1Yuzde = 0;
                              // Recomputing here takes the refused percentage's amount out of the
                              // chain at once. The other five slots keep their percentages.
                              IskontoHizmetHesapla();
                              return;
                          }
                          // The percentage is read from the bound string NumIsk1Yuzde and not from
                          // entry.Text.
                          MyStokHizMasIsk.Iskonto1Yuzde = System.Convert.ToDouble(NumIsk1Yuzde);
                      }
                      // Runs for both the cleared and the accepted case. Example: Tutar 500 with
                      // 20 typed here gives Iskonto1Tutar 100 and leaves 400 for slot 2.
                      IskontoHizmetHesapla();
                  }
              }
          });
        /// <summary>
        /// Same rules as the first discount handler, applied to slot 2, whose percentage is taken
        /// from what slot 1 leaves. Example: 400 left with 10 typed gives 40 off and 360 left for
        /// slot 3.
        /// </summary>
        public ICommand TxtIsk2YuzdeValueChengedCommand =>
         new Command((object o) =>
         {
             if (o != null)
             {
                 var entry = o as Entry;
                 if (entry != null)
                 {
                     if (string.IsNullOrEmpty(entry.Text))
                     {
                         entry.Text = "";
                         NumIsk2Yuzde = "";
                         MyStokHizMasIsk.Iskonto2Yuzde = 0;
                     }
                     else
                     {
                         if (!double.TryParse(entry.Text, out _))
                             return;
                         if (!string.IsNullOrEmpty(entry.Text) && System.Convert.ToDouble(entry.Text) > 100)
                         {
                             dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                             entry.Text = "";
                             NumIsk2Yuzde = "";
                             MyStokHizMasIsk.Iskonto2Yuzde = 0;
                             IskontoHizmetHesapla();
                             return;
                         }
                         MyStokHizMasIsk.Iskonto2Yuzde = System.Convert.ToDouble(NumIsk2Yuzde);
                     }
                     IskontoHizmetHesapla();
                 }
             }
         });
        /// <summary>
        /// Slot 3 handler, the same apart from the fields it touches. A value of exactly 100 here
        /// leaves 0 for slots 4 to 6, so their amounts become 0 whatever their percentages are.
        /// </summary>
        public ICommand TxtIsk3YuzdeValueChengedCommand =>
          new Command((object o) =>
          {
              if (o != null)
              {
                  var entry = o as Entry;
                  if (entry != null)
                  {
                      if (string.IsNullOrEmpty(entry.Text))
                      {
                          entry.Text = "";
                          NumIsk3Yuzde = "";
                          MyStokHizMasIsk.Iskonto3Yuzde = 0;
                      }
                      else
                      {
                          if (!double.TryParse(entry.Text, out _))
                              return;
                          if (!string.IsNullOrEmpty(entry.Text) && System.Convert.ToDouble(entry.Text) > 100)
                          {
                              dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                              entry.Text = "";
                              NumIsk3Yuzde = "";
                              MyStokHizMasIsk.Iskonto3Yuzde = 0;
                              IskontoHizmetHesapla();
                              return;
                          }
                          MyStokHizMasIsk.Iskonto3Yuzde = System.Convert.ToDouble(NumIsk3Yuzde);
                      }
                      IskontoHizmetHesapla();
                  }
              }
          });
        /// <summary>
        /// Slot 4 handler with the same rules for empty, unparseable and above-100 input. Its base
        /// is Iskonto3SonrasiNettutar.
        /// </summary>
        public ICommand TxtIsk4YuzdeValueChengedCommand =>
           new Command((object o) =>
           {
               if (o != null)
               {
                   var entry = o as Entry;
                   if (entry != null)
                   {
                       if (string.IsNullOrEmpty(entry.Text))
                       {
                           entry.Text = "";
                           NumIsk4Yuzde = "";
                           MyStokHizMasIsk.Iskonto4Yuzde = 0;
                       }
                       else
                       {
                           if (!double.TryParse(entry.Text, out _))
                               return;
                           if (!string.IsNullOrEmpty(entry.Text) && System.Convert.ToDouble(entry.Text) > 100)
                           {
                               dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                               entry.Text = "";
                               NumIsk4Yuzde = "";
                               MyStokHizMasIsk.Iskonto4Yuzde = 0;
                               IskontoHizmetHesapla();
                               return;
                           }
                           MyStokHizMasIsk.Iskonto4Yuzde = System.Convert.ToDouble(NumIsk4Yuzde);
                       }
                       IskontoHizmetHesapla();
                   }
               }
           });
        /// <summary>
        /// Slot 5 handler. Like the others, it refuses values above 100 with the same alert texts
        /// from LangModel and then recomputes the whole chain.
        /// </summary>
        public ICommand TxtIsk5YuzdeValueChengedCommand =>
         new Command((object o) =>
         {
             if (o != null)
             {
                 var entry = o as Entry;
                 if (entry != null)
                 {
                     if (string.IsNullOrEmpty(entry.Text))
                     {
                         entry.Text = "";
                         NumIsk5Yuzde = "";
                         MyStokHizMasIsk.Iskonto5Yuzde = 0;
                     }
                     else
                     {
                         if (!double.TryParse(entry.Text, out _))
                             return;
                         if (!string.IsNullOrEmpty(entry.Text) && System.Convert.ToDouble(entry.Text) > 100)
                         {
                             dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                             entry.Text = "";
                             NumIsk5Yuzde = "";
                             MyStokHizMasIsk.Iskonto5Yuzde = 0;
                             IskontoHizmetHesapla();
                             return;
                         }
                         MyStokHizMasIsk.Iskonto5Yuzde = System.Convert.ToDouble(NumIsk5Yuzde);
                     }
                     IskontoHizmetHesapla();
                 }
             }
         });
        /// <summary>
        /// Slot 6 handler, the last step before tax. IskontoHizmetHesapla charges the tax on what
        /// this slot leaves, so a discount here lowers VergiTutar as well.
        /// </summary>
        public ICommand TxtIsk6YuzdeValueChengedCommand =>
         new Command((object o) =>
         {
             if (o != null)
             {
                 var entry = o as Entry;
                 if (entry != null)
                 {
                     if (string.IsNullOrEmpty(entry.Text))
                     {
                         entry.Text = "";
                         NumIsk6Yuzde = "";
                         MyStokHizMasIsk.Iskonto6Yuzde = 0;
                     }
                     else
                     {
                         if (!double.TryParse(entry.Text, out _))
                             return;
                         if (!string.IsNullOrEmpty(entry.Text) && System.Convert.ToDouble(entry.Text) > 100)
                         {
                             dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                             entry.Text = "";
                             NumIsk6Yuzde = "";
                             MyStokHizMasIsk.Iskonto6Yuzde = 0;
                             IskontoHizmetHesapla();
                             return;
                         }
                         MyStokHizMasIsk.Iskonto6Yuzde = System.Convert.ToDouble(NumIsk6Yuzde);
                     }
                     IskontoHizmetHesapla();
                 }
             }
         });

        /// <summary>
        /// Saves the line to the invoice that opened the popup. It adds a new line when the popup
        /// came from the service list and updates the selected line when it came from an invoice.
        /// Only sales and purchase invoices are handled; every other page type does nothing and
        /// leaves the popup open.
        /// </summary>
        public ICommand BtnHizmetEkle =>
          new Command(async (object o) =>
          {
              // IsEnable is turned off first so a second tap cannot add the same line twice while
              // the currency lookup is awaited.
              IsBusy = true;
              IsEnable = false;
              // Quantity must be present and above 0. IsBusy and IsEnable are restored before each
              // early return, or the page would stay locked.
              if (!double.TryParse(NumMiktar, out var miktar) || miktar <= 0)
              {
                  IsBusy = false;
                  IsEnable = true;
                  // The flags are already restored while this alert is awaited, so the page is no
                  // longer locked while the message shows.
                  await dialogService.ShowAlertAsync(LangModel.MiktarSifirKucukMsj, LangModel.MiktarSifirKucukTitle, LangModel.MiktarSifirKucukBtn);
                  return;
              }
              // Both unit price and total must be positive, so a line that is free or fully
              // discounted at gross level cannot be saved.
              if (!double.TryParse(NumBirimFiyat, out var birimFiyat) || birimFiyat <= 0 || !double.TryParse(NumTutar, out var tutar) || tutar <= 0)
              {
                  IsBusy = false;
                  IsEnable = true;
                  await dialogService.ShowAlertAsync(LangModel.TutarSifirKucukMsj, LangModel.TutarSifirKucukTitle, LangModel.TutarSifirKucukBtn);
                  return;
              }
              // Sayfa was set by InitializeAsync. Only the SatisFaturasi and AlisFaturasi branches
              // write a row and close the popup, and those two branches differ only in which
              // invoice models they use.
              switch (Sayfa)
              {
                  case KayitSecimSayfalarEnum.SatisFaturasi:
                      IsEnable = false;
                      IsBusy = true;
                      // The values are re-read from the display strings, so the saved line uses
                      // the figures rounded to the user's decimal format rather than the unrounded
                      // values kept while editing.
                      MyStokHizMasIsk.Miktar = miktar;
                      // The price comes from NumBirimFiyat, which under IsVergiAyir already holds
                      // the tax-free figure, so no tax split is applied here.
                      MyStokHizMasIsk.BirimFiyat = birimFiyat;
                      // The total is rebuilt from price times quantity, so a total typed with zero
                      // quantity is not kept as it was typed.
                      MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                      // An empty or unparseable string stores 0 instead of failing. Example:
                      // NumIsk3Yuzde left empty gives Iskonto3Yuzde 0, and slot 3 then takes
                      // nothing off.
                      MyStokHizMasIsk.Iskonto1Yuzde = double.TryParse(NumIsk1Yuzde, out var isk1) ? isk1 : 0;
                      MyStokHizMasIsk.Iskonto2Yuzde = double.TryParse(NumIsk2Yuzde, out var isk2) ? isk2 : 0;
                      MyStokHizMasIsk.Iskonto3Yuzde = double.TryParse(NumIsk3Yuzde, out var isk3) ? isk3 : 0;
                      MyStokHizMasIsk.Iskonto4Yuzde = double.TryParse(NumIsk4Yuzde, out var isk4) ? isk4 : 0;
                      MyStokHizMasIsk.Iskonto5Yuzde = double.TryParse(NumIsk5Yuzde, out var isk5) ? isk5 : 0;
                      MyStokHizMasIsk.Iskonto6Yuzde = double.TryParse(NumIsk6Yuzde, out var isk6) ? isk6 : 0;
                      // Currency conversion happens only when exchange rates are not
                      // company-specific, and only for new lines from the service list. Edited
                      // lines keep their stored price.
                      if (!Myparams.KullaniciParams.DovizKuruFirmaOzel)
                      {
                          if (IsHizmetList)
                          {
                              // Conversion is needed only when the service's currency differs from
                              // the customer currency selected on the invoice.
                              if (SingleHizmet.HizmetDovizCinsi != FtrModel.CaridovizSelectedIndex)
                              {
                                  // The rate is looked up by the service's currency. A
                                  // missing record or one with an empty DovizGuid leaves the price
                                  // unconverted.
                                  var kur = await dovizkuruservices.GetItemAsync(i => i.DovizNo == SingleHizmet.HizmetDovizCinsi);
                                  if (kur != null && kur.DovizGuid != Guid.Empty)
                                  {
                                      // The entered price is multiplied by the rate's buying value
                                      // (DovizAlis). Example: 10 at a rate of 30 gives 300.
                                      MyStokHizMasIsk.BirimFiyat = birimFiyat * kur.DovizAlis;
                                      // Tutar follows the converted price. Example: a converted
                                      // price of 300 with Miktar 3 gives Tutar 900, which
                                      // IskontoHizmetHesapla below then discounts and taxes.
                                      MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                  }
                              }
                          }
                      }
                      // The discount recomputation runs after any currency conversion, so
                      // discounts, tax and total are based on the converted amount.
                      if (IsHizmetList)
                      {
                          // Fills the discount amounts, the net amount after each slot, VergiTutar
                          // and Yekun, which the new row copies below. Without this call the row
                          // would carry the figures left by the last entry edit, computed before
                          // any conversion.
                          IskontoHizmetHesapla();
                          // The new line number is one above the highest existing SthSatirNo, so
                          // gaps left by deleted lines are not reused. An empty invoice starts at
                          // 1.
                          var lastStokSatirNo = HizmetModel.FaturaModel.MySthDetay.Count() == 0 ? 0 : HizmetModel.FaturaModel.MySthDetay.Max(i => i.SthSatirNo);
                          // The new row is filled field by field from MyStokHizMasIsk and the
                          // invoice header, and it is added to the collection only after every
                          // field is set.
                          var addSthRow = new StokHareketleriDetay();
                          // Kod and Isim come from the list selection that InitializeAsync copied
                          // into MyStokHizMasIsk.
                          addSthRow.SthStokKodu = MyStokHizMasIsk.Kod;
                          addSthRow.SthStokIsmi = MyStokHizMasIsk.Isim;
                          addSthRow.SthAciklama = MyStokHizMasIsk.Aciklama1;
                          // SthBarkod, SthPartiKodu and SthLotNo get fixed empty or zero values on
                          // every row this popup adds.
                          addSthRow.SthBarkod = "";
                          addSthRow.SthPartiKodu = "";
                          addSthRow.SthLotNo = 0;
                          addSthRow.SthMiktar = MyStokHizMasIsk.Miktar;
                          // Service lines always use unit pointer 1 and, further down, a unit
                          // factor of 1 and net weight 0.
                          addSthRow.SthBirimPntr = 1;
                          addSthRow.SthBirimAd = MyStokHizMasIsk.BirimAd;
                          addSthRow.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                          addSthRow.SthTutar = MyStokHizMasIsk.Tutar;
                          addSthRow.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                          // Each slot copies three figures: the percentage, the amount it takes
                          // off, and the net left after it, all as computed by
                          // IskontoHizmetHesapla above.
                          addSthRow.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                          addSthRow.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
                          addSthRow.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                          addSthRow.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                          addSthRow.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
                          addSthRow.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                          addSthRow.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                          addSthRow.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
                          addSthRow.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                          addSthRow.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                          addSthRow.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
                          addSthRow.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                          addSthRow.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                          addSthRow.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
                          addSthRow.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                          addSthRow.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                          addSthRow.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;

                          // VergiPntr must have a value and fit in a byte. A missing value throws,
                          // and a value above 255 overflows.
                          addSthRow.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                          // These are the line's own tax rate, tax amount and grand total. The
                          // header's SthToplamVergi and SthYekun further down are sums of these
                          // values over all rows.
                          addSthRow.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
                          addSthRow.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar;
                          addSthRow.SthYekunToplam = MyStokHizMasIsk.Yekun;
                          addSthRow.SthSatirNo = lastStokSatirNo + 1;
                          // InitializeAsync sets BirimKatSayi to 1 on each of its three paths, so
                          // rows from this popup carry a factor of 1.
                          addSthRow.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                          addSthRow.SthNetAgirlik = 0;
                          // Each new line gets a fresh Guid, which the edit path later uses to
                          // find the line again.
                          addSthRow.SthDetayGuid = Guid.NewGuid();
                          // Document fields are copied from the invoice header so the line belongs
                          // to the same document, customer, currency and warehouses.
                          addSthRow.SthEvrakTarihi = FtrModel.MySthOzet.SthEvrakTarihi;
                          addSthRow.SthEvrakSeri = FtrModel.MySthOzet.SthEvrakSeri;
                          addSthRow.SthEvrakSira = FtrModel.MySthOzet.SthEvrakSira;
                          addSthRow.SthEvrakTipi = FtrModel.MySthOzet.SthEvrakTipi;
                          addSthRow.SthSrmMerkezi = FtrModel.MySthOzet.SthSrmMerkeziKodu;
                          addSthRow.SthProjeKodu = FtrModel.MySthOzet.SthProjeKodu;
                          addSthRow.SthCariKodu = FtrModel.MySthOzet.SthCariKodu;
                          addSthRow.SthCariUnvan = FtrModel.MySthOzet.SthCariUnvani;
                          addSthRow.SthCariDovizCinsi = FtrModel.MySthOzet.SthDovizCinsi;
                          addSthRow.SthCariDovizSembol = FtrModel.MySthOzet.SthDovizSembolu;
                          addSthRow.SthEvrakCinsi = FtrModel.MySthOzet.SthEvrakCinsi;
                          addSthRow.SthNormalIade = FtrModel.MySthOzet.SthNormalIade;
                          addSthRow.SthGirisDepoNo = FtrModel.MySthOzet.SthGirisDepoNo;
                          addSthRow.SthCikisDepoNo = FtrModel.MySthOzet.SthCikisDepoNo;
                          // SthSatirTipi Hizmet is set on both new and edited lines here.
                          addSthRow.SthSatirTipi = (byte)StokHareketSatirTipi.Hizmet;
                          // The totals below read HizmetModel.FaturaModel.MySthDetay, and
                          // InitializeAsync took FtrModel from HizmetModel.FaturaModel, so the row
                          // added here is one those sums count.
                          FtrModel.MySthDetay.Add(addSthRow);

                      }
                      else
                      {
                          // On an edit no currency conversion runs, so this recomputation works on
                          // the parsed price times quantity set above, with the row's stored price
                          // left unconverted.
                          IskontoHizmetHesapla();
                          // The edited line is found by its Guid. First throws if the selected
                          // line is no longer in the collection.
                          var seciliStok = FtrModel.MySthDetay.First(i => i.SthDetayGuid == FtrModel.SingleSelectSthDetay.SthDetayGuid);
                          // Code and name are not copied back, so editing cannot change which
                          // service the line refers to.
                          seciliStok.SthAciklama = MyStokHizMasIsk.Aciklama1;
                          seciliStok.SthMiktar = MyStokHizMasIsk.Miktar;
                          seciliStok.SthBirimPntr = 1;
                          seciliStok.SthBirimAd = MyStokHizMasIsk.BirimAd;
                          seciliStok.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                          seciliStok.SthTutar = MyStokHizMasIsk.Tutar;

                          seciliStok.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                          seciliStok.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                          seciliStok.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;

                          seciliStok.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                          seciliStok.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                          seciliStok.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;

                          seciliStok.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                          seciliStok.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                          seciliStok.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;

                          seciliStok.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                          seciliStok.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                          seciliStok.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;

                          seciliStok.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                          seciliStok.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                          seciliStok.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;

                          seciliStok.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                          seciliStok.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                          seciliStok.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;

                          // On the edit path, VergiPntr was loaded from this row's SthStokKdvPntr
                          // in InitializeAsync, so the same pointer is written back unless
                          // something else changed it.
                          seciliStok.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                          seciliStok.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
                          seciliStok.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar;
                          seciliStok.SthYekunToplam = MyStokHizMasIsk.Yekun;
                          seciliStok.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                          seciliStok.SthNetAgirlik = 0;
                          // Header fields are copied again on every edit, so an edited row takes
                          // the header's current values even if they changed after the row was
                          // first added.
                          seciliStok.SthEvrakTarihi = FtrModel.MySthOzet.SthEvrakTarihi;
                          seciliStok.SthEvrakSeri = FtrModel.MySthOzet.SthEvrakSeri;
                          seciliStok.SthEvrakSira = FtrModel.MySthOzet.SthEvrakSira;
                          seciliStok.SthEvrakTipi = FtrModel.MySthOzet.SthEvrakTipi;
                          seciliStok.SthSrmMerkezi = FtrModel.MySthOzet.SthSrmMerkeziKodu;
                          seciliStok.SthProjeKodu = FtrModel.MySthOzet.SthProjeKodu;
                          seciliStok.SthCariKodu = FtrModel.MySthOzet.SthCariKodu;
                          seciliStok.SthCariUnvan = FtrModel.MySthOzet.SthCariUnvani;
                          seciliStok.SthCariDovizCinsi = FtrModel.MySthOzet.SthDovizCinsi;
                          seciliStok.SthCariDovizSembol = FtrModel.MySthOzet.SthDovizSembolu;
                          seciliStok.SthEvrakCinsi = FtrModel.MySthOzet.SthEvrakCinsi;
                          seciliStok.SthNormalIade = FtrModel.MySthOzet.SthNormalIade;
                          seciliStok.SthGirisDepoNo = FtrModel.MySthOzet.SthGirisDepoNo;
                          seciliStok.SthCikisDepoNo = FtrModel.MySthOzet.SthCikisDepoNo;
                          seciliStok.SthSatirTipi = (byte)StokHareketSatirTipi.Hizmet;
                      }
                      // Header totals are rebuilt from all lines, not adjusted by a difference, so
                      // they stay consistent after either an add or an edit.
                      if (IsHizmetList)
                      {
                          // SthSatirSayisi is the collection count, so an add raises it by one and
                          // an edit leaves it unchanged.
                          HizmetModel.FaturaModel.MySthOzet.SthSatirSayisi = HizmetModel.FaturaModel.MySthDetay.Count();
                          // SthAraToplam sums the gross Tutar before discounts. Example: rows with
                          // Tutar 100 and 50 give 150, even if a discount leaves one of them at 40
                          // net.
                          HizmetModel.FaturaModel.MySthOzet.SthAraToplam = HizmetModel.FaturaModel.MySthDetay.Sum(i => i.SthTutar);
                          // Total discount is the sum of all six discount amounts on every line.
                          HizmetModel.FaturaModel.MySthOzet.SthToplamIskonto = HizmetModel.FaturaModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                          HizmetModel.FaturaModel.MySthOzet.SthToplamMiktar = HizmetModel.FaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                          HizmetModel.FaturaModel.MySthOzet.SthToplamVergi = HizmetModel.FaturaModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                          // SthYekun sums each row's own Yekun, which already includes discounts
                          // and tax, instead of rebuilding it from the two totals above.
                          HizmetModel.FaturaModel.MySthOzet.SthYekun = HizmetModel.FaturaModel.MySthDetay.Sum(i => i.SthYekunToplam);
                          // ControlIsEnabled is true only when the invoice has no lines.
                          HizmetModel.FaturaModel.ControlIsEnabled = HizmetModel.FaturaModel.MySthDetay.Count <= 0 ? true : false;
                          // After an add the collection holds at least the new row, so
                          // ControlIsEnabled above always ends false on this path. ToplamMiktar
                          // puts the same quantity sum on the page model as on the header.
                          HizmetModel.FaturaModel.ToplamMiktar = HizmetModel.FaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                          // Service lines add 0 to the net weight total.
                          HizmetModel.FaturaModel.NetMiktar = HizmetModel.FaturaModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                      }
                      else
                      {
                          // The edit path reaches the invoice directly through FtrModel, because
                          // HizmetModel is not set when the popup was opened from an invoice.
                          FtrModel.MySthOzet.SthSatirSayisi = FtrModel.MySthDetay.Count();
                          FtrModel.MySthOzet.SthAraToplam = FtrModel.MySthDetay.Sum(i => i.SthTutar);
                          FtrModel.MySthOzet.SthToplamIskonto = FtrModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                          FtrModel.MySthOzet.SthToplamMiktar = FtrModel.MySthDetay.Sum(i => i.SthMiktar);
                          FtrModel.MySthOzet.SthToplamVergi = FtrModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                          FtrModel.MySthOzet.SthYekun = FtrModel.MySthDetay.Sum(i => i.SthYekunToplam);
                          FtrModel.ControlIsEnabled = FtrModel.MySthDetay.Count <= 0 ? true : false;
                          FtrModel.ToplamMiktar = FtrModel.MySthDetay.Sum(i => i.SthMiktar);
                          FtrModel.NetMiktar = FtrModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                      }
                      // The flags are restored before the popup closes, so a successful save
                      // leaves the page unlocked.
                      IsBusy = false;
                      IsEnable = true;
                      // The popup closes only after the totals are updated. A failed save throws
                      // before this point and the popup stays open.
                      await NavigationService.NavigatePopPupPopAsync();
                      break;
                  // The purchase invoice path repeats the sales steps against AlisFtrModel and
                  // HizmetModel.AlisFaturaModel.
                  case KayitSecimSayfalarEnum.AlisFaturasi:
                      IsEnable = false;
                      IsBusy = true;
                      MyStokHizMasIsk.Miktar = miktar;
                      MyStokHizMasIsk.BirimFiyat = birimFiyat;
                      MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                      MyStokHizMasIsk.Iskonto1Yuzde = double.TryParse(NumIsk1Yuzde, out var alisIsk1) ? alisIsk1 : 0;
                      MyStokHizMasIsk.Iskonto2Yuzde = double.TryParse(NumIsk2Yuzde, out var alisIsk2) ? alisIsk2 : 0;
                      MyStokHizMasIsk.Iskonto3Yuzde = double.TryParse(NumIsk3Yuzde, out var alisIsk3) ? alisIsk3 : 0;
                      MyStokHizMasIsk.Iskonto4Yuzde = double.TryParse(NumIsk4Yuzde, out var alisIsk4) ? alisIsk4 : 0;
                      MyStokHizMasIsk.Iskonto5Yuzde = double.TryParse(NumIsk5Yuzde, out var alisIsk5) ? alisIsk5 : 0;
                      MyStokHizMasIsk.Iskonto6Yuzde = double.TryParse(NumIsk6Yuzde, out var alisIsk6) ? alisIsk6 : 0;
                      if (!Myparams.KullaniciParams.DovizKuruFirmaOzel)
                      {
                          if (IsHizmetList)
                          {
                              // Compared against the purchase invoice's selected currency index
                              // instead of the sales one.
                              if (SingleHizmet.HizmetDovizCinsi != AlisFtrModel.CaridovizSelectedIndex)
                              {
                                  // The rate is found by the service's currency, as on
                                  // the sales path.
                                  var kur = await dovizkuruservices.GetItemAsync(i => i.DovizNo == SingleHizmet.HizmetDovizCinsi);
                                  if (kur != null && kur.DovizGuid != Guid.Empty)
                                  {
                                      MyStokHizMasIsk.BirimFiyat = birimFiyat * kur.DovizAlis;
                                      MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                  }
                              }
                          }
                      }
                      if (IsHizmetList)
                      {
                          // Runs for the same reason as on the sales path: the new row copies the
                          // amounts this call fills, after any conversion.
                          IskontoHizmetHesapla();
                          // Line numbering follows the same max-plus-one rule as on the sales
                          // path.
                          var lastStokSatirNo = HizmetModel.AlisFaturaModel.MySthDetay.Count() == 0 ? 0 : HizmetModel.AlisFaturaModel.MySthDetay.Max(i => i.SthSatirNo);
                          // Built exactly like the sales row, but stamped from
                          // AlisFtrModel.MySthOzet and added to AlisFtrModel.MySthDetay.
                          var addSthRow = new StokHareketleriDetay();
                          addSthRow.SthStokKodu = MyStokHizMasIsk.Kod;
                          addSthRow.SthStokIsmi = MyStokHizMasIsk.Isim;
                          addSthRow.SthAciklama = MyStokHizMasIsk.Aciklama1;
                          addSthRow.SthBarkod = "";
                          addSthRow.SthPartiKodu = "";
                          addSthRow.SthLotNo = 0;
                          addSthRow.SthMiktar = MyStokHizMasIsk.Miktar;
                          addSthRow.SthBirimPntr = 1;
                          addSthRow.SthBirimAd = MyStokHizMasIsk.BirimAd;
                          addSthRow.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                          addSthRow.SthTutar = MyStokHizMasIsk.Tutar;
                          addSthRow.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                          addSthRow.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                          addSthRow.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
                          addSthRow.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                          addSthRow.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                          addSthRow.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
                          addSthRow.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                          addSthRow.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                          addSthRow.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
                          addSthRow.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                          addSthRow.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                          addSthRow.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
                          addSthRow.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                          addSthRow.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                          addSthRow.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
                          addSthRow.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                          addSthRow.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                          addSthRow.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;

                          addSthRow.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                          addSthRow.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
                          addSthRow.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar;
                          addSthRow.SthYekunToplam = MyStokHizMasIsk.Yekun;
                          addSthRow.SthSatirNo = lastStokSatirNo + 1;
                          addSthRow.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                          addSthRow.SthNetAgirlik = 0;
                          addSthRow.SthDetayGuid = Guid.NewGuid();
                          addSthRow.SthEvrakTarihi = AlisFtrModel.MySthOzet.SthEvrakTarihi;
                          addSthRow.SthEvrakSeri = AlisFtrModel.MySthOzet.SthEvrakSeri;
                          addSthRow.SthEvrakSira = AlisFtrModel.MySthOzet.SthEvrakSira;
                          addSthRow.SthEvrakTipi = AlisFtrModel.MySthOzet.SthEvrakTipi;
                          addSthRow.SthSrmMerkezi = AlisFtrModel.MySthOzet.SthSrmMerkeziKodu;
                          addSthRow.SthProjeKodu = AlisFtrModel.MySthOzet.SthProjeKodu;
                          addSthRow.SthCariKodu = AlisFtrModel.MySthOzet.SthCariKodu;
                          addSthRow.SthCariUnvan = AlisFtrModel.MySthOzet.SthCariUnvani;
                          addSthRow.SthCariDovizCinsi = AlisFtrModel.MySthOzet.SthDovizCinsi;
                          addSthRow.SthCariDovizSembol = AlisFtrModel.MySthOzet.SthDovizSembolu;
                          addSthRow.SthEvrakCinsi = AlisFtrModel.MySthOzet.SthEvrakCinsi;
                          addSthRow.SthNormalIade = AlisFtrModel.MySthOzet.SthNormalIade;
                          addSthRow.SthGirisDepoNo = AlisFtrModel.MySthOzet.SthGirisDepoNo;
                          addSthRow.SthCikisDepoNo = AlisFtrModel.MySthOzet.SthCikisDepoNo;
                          addSthRow.SthSatirTipi = (byte)StokHareketSatirTipi.Hizmet;
                          // The totals below are read through HizmetModel.AlisFaturaModel, from
                          // which InitializeAsync took AlisFtrModel on the list path.
                          AlisFtrModel.MySthDetay.Add(addSthRow);

                      }
                      else
                      {
                          // As on the sales edit path, no currency conversion runs here, so the
                          // recomputation uses the parsed price times quantity.
                          IskontoHizmetHesapla();
                          // Editing a purchase line also looks it up by Guid and throws if the
                          // line is missing.
                          var seciliStok = AlisFtrModel.MySthDetay.First(i => i.SthDetayGuid == AlisFtrModel.SingleSelectSthDetay.SthDetayGuid);
                          // Code and name are kept, as on the sales edit path. Only the
                          // description, the amounts and the header fields are rewritten.
                          seciliStok.SthAciklama = MyStokHizMasIsk.Aciklama1;
                          seciliStok.SthMiktar = MyStokHizMasIsk.Miktar;
                          seciliStok.SthBirimPntr = 1;
                          seciliStok.SthBirimAd = MyStokHizMasIsk.BirimAd;
                          seciliStok.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                          seciliStok.SthTutar = MyStokHizMasIsk.Tutar;

                          seciliStok.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                          seciliStok.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                          seciliStok.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;

                          seciliStok.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                          seciliStok.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                          seciliStok.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;

                          seciliStok.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                          seciliStok.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                          seciliStok.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;

                          seciliStok.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                          seciliStok.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                          seciliStok.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;

                          seciliStok.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                          seciliStok.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                          seciliStok.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;

                          seciliStok.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                          seciliStok.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                          seciliStok.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;

                          seciliStok.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                          seciliStok.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
                          seciliStok.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar;
                          seciliStok.SthYekunToplam = MyStokHizMasIsk.Yekun;
                          seciliStok.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                          seciliStok.SthNetAgirlik = 0;
                          // Header fields are refreshed from AlisFtrModel.MySthOzet on every
                          // purchase edit, as on the sales side.
                          seciliStok.SthEvrakTarihi = AlisFtrModel.MySthOzet.SthEvrakTarihi;
                          seciliStok.SthEvrakSeri = AlisFtrModel.MySthOzet.SthEvrakSeri;
                          seciliStok.SthEvrakSira = AlisFtrModel.MySthOzet.SthEvrakSira;
                          seciliStok.SthEvrakTipi = AlisFtrModel.MySthOzet.SthEvrakTipi;
                          seciliStok.SthSrmMerkezi = AlisFtrModel.MySthOzet.SthSrmMerkeziKodu;
                          seciliStok.SthProjeKodu = AlisFtrModel.MySthOzet.SthProjeKodu;
                          seciliStok.SthCariKodu = AlisFtrModel.MySthOzet.SthCariKodu;
                          seciliStok.SthCariUnvan = AlisFtrModel.MySthOzet.SthCariUnvani;
                          seciliStok.SthCariDovizCinsi = AlisFtrModel.MySthOzet.SthDovizCinsi;
                          seciliStok.SthCariDovizSembol = AlisFtrModel.MySthOzet.SthDovizSembolu;
                          seciliStok.SthEvrakCinsi = AlisFtrModel.MySthOzet.SthEvrakCinsi;
                          seciliStok.SthNormalIade = AlisFtrModel.MySthOzet.SthNormalIade;
                          seciliStok.SthGirisDepoNo = AlisFtrModel.MySthOzet.SthGirisDepoNo;
                          seciliStok.SthCikisDepoNo = AlisFtrModel.MySthOzet.SthCikisDepoNo;
                          seciliStok.SthSatirTipi = (byte)StokHareketSatirTipi.Hizmet;
                      }
                      // Header totals are rebuilt from all purchase rows with the same sums as the
                      // sales branch, through the list model's purchase invoice on the add path.
                      if (IsHizmetList)
                      {
                          HizmetModel.AlisFaturaModel.MySthOzet.SthSatirSayisi = HizmetModel.AlisFaturaModel.MySthDetay.Count();
                          HizmetModel.AlisFaturaModel.MySthOzet.SthAraToplam = HizmetModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthTutar);
                          HizmetModel.AlisFaturaModel.MySthOzet.SthToplamIskonto = HizmetModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                          HizmetModel.AlisFaturaModel.MySthOzet.SthToplamMiktar = HizmetModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                          HizmetModel.AlisFaturaModel.MySthOzet.SthToplamVergi = HizmetModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                          HizmetModel.AlisFaturaModel.MySthOzet.SthYekun = HizmetModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthYekunToplam);
                          HizmetModel.AlisFaturaModel.ControlIsEnabled = HizmetModel.AlisFaturaModel.MySthDetay.Count <= 0 ? true : false;
                          HizmetModel.AlisFaturaModel.ToplamMiktar = HizmetModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                          HizmetModel.AlisFaturaModel.NetMiktar = HizmetModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                      }
                      else
                      {
                          AlisFtrModel.MySthOzet.SthSatirSayisi = AlisFtrModel.MySthDetay.Count();
                          AlisFtrModel.MySthOzet.SthAraToplam = AlisFtrModel.MySthDetay.Sum(i => i.SthTutar);
                          AlisFtrModel.MySthOzet.SthToplamIskonto = AlisFtrModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                          AlisFtrModel.MySthOzet.SthToplamMiktar = AlisFtrModel.MySthDetay.Sum(i => i.SthMiktar);
                          AlisFtrModel.MySthOzet.SthToplamVergi = AlisFtrModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                          AlisFtrModel.MySthOzet.SthYekun = AlisFtrModel.MySthDetay.Sum(i => i.SthYekunToplam);
                          AlisFtrModel.ControlIsEnabled = AlisFtrModel.MySthDetay.Count <= 0 ? true : false;
                          AlisFtrModel.ToplamMiktar = AlisFtrModel.MySthDetay.Sum(i => i.SthMiktar);
                          AlisFtrModel.NetMiktar = AlisFtrModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                      }
                      // Flags are restored and the popup is closed, in the same order as on the
                      // sales path.
                      IsBusy = false;
                      IsEnable = true;
                      await NavigationService.NavigatePopPupPopAsync();
                      break;
                  // For these page types, including the two order pages that InitializeAsync marks
                  // with IsDescription, the command ends after the validation checks without
                  // writing any row.
                  case KayitSecimSayfalarEnum.AlinanSiparis:

                      break;
                  case KayitSecimSayfalarEnum.VerilenSiparis:
                      break;
                  case KayitSecimSayfalarEnum.TahsilatMakbuzu:
                      break;
                  case KayitSecimSayfalarEnum.KombineUretim:
                      break;
                  case KayitSecimSayfalarEnum.TepsiHareket:
                      break;
                  case KayitSecimSayfalarEnum.SatisIrsaliye:

                      break;
                  case KayitSecimSayfalarEnum.AlisIrsaliye:
                      break;
                  case KayitSecimSayfalarEnum.DepoSayim:
                      break;
                  case KayitSecimSayfalarEnum.DepolarArasiSevk:
                      break;
                  case KayitSecimSayfalarEnum.KombineTeklif:
                      break;
                  default:
                      break;
              }
          });

        /// <summary>
        /// Read only by the unit price handler. The save reads NumBirimFiyat and never checks this
        /// flag.
        /// </summary>
        private bool _isVergiAyir { get; set; }
        public bool IsVergiAyir
        {
            get { return _isVergiAyir; }
            set
            {
                _isVergiAyir = value;
                RaisePropertyChanged(() => IsVergiAyir);
            }
        }
        /// <summary>
        /// Written by the entry handlers and InitializeAsync, and parsed by BtnHizmetEkle for the
        /// quantity check. An empty value fails TryParse there and brings up the quantity alert.
        /// </summary>
        private string numMiktar { get; set; }
        public string NumMiktar
        {
            // The Num getters return "" instead of null, so the string.IsNullOrEmpty checks
            // elsewhere cover both unset and cleared fields.
            get { return string.IsNullOrEmpty(numMiktar) ? "" : numMiktar; }
            set
            {
                numMiktar = value;
                RaisePropertyChanged(() => NumMiktar);
            }
        }

        /// <summary>
        /// Parsed at save together with NumTutar. An empty value, or a value of 0 or less, in
        /// either one brings up the price-or-total alert.
        /// </summary>
        private string numBirimFiyat { get; set; }
        public string NumBirimFiyat
        {
            get { return string.IsNullOrEmpty(numBirimFiyat) ? "" : numBirimFiyat; }
            set
            {
                numBirimFiyat = value;
                RaisePropertyChanged(() => NumBirimFiyat);
            }
        }

        /// <summary>
        /// The save parses this only for the positive check and then stores price times quantity
        /// instead of the shown total.
        /// </summary>
        private string numTutar { get; set; }
        public string NumTutar
        {
            get { return string.IsNullOrEmpty(numTutar) ? "" : numTutar; }
            set
            {
                numTutar = value;
                RaisePropertyChanged(() => NumTutar);
            }
        }

        /// <summary>
        /// Read both by the slot 1 handler and by the save, and an empty value means 0 percent in
        /// both places.
        /// </summary>
        private string numIsk1Yuzde { get; set; }
        public string NumIsk1Yuzde
        {
            get { return string.IsNullOrEmpty(numIsk1Yuzde) ? "" : numIsk1Yuzde; }
            set
            {
                numIsk1Yuzde = value;
                RaisePropertyChanged(() => NumIsk1Yuzde);
            }
        }

        private string numIsk2Yuzde { get; set; }
        public string NumIsk2Yuzde
        {
            get { return string.IsNullOrEmpty(numIsk2Yuzde) ? "" : numIsk2Yuzde; }
            set
            {
                numIsk2Yuzde = value;
                RaisePropertyChanged(() => NumIsk2Yuzde);
            }
        }

        private string numIsk3Yuzde { get; set; }
        public string NumIsk3Yuzde
        {
            get { return string.IsNullOrEmpty(numIsk3Yuzde) ? "" : numIsk3Yuzde; }
            set
            {
                numIsk3Yuzde = value;
                RaisePropertyChanged(() => NumIsk3Yuzde);
            }
        }

        private string numIsk4Yuzde { get; set; }
        public string NumIsk4Yuzde
        {
            get { return string.IsNullOrEmpty(numIsk4Yuzde) ? "" : numIsk4Yuzde; }
            set
            {
                numIsk4Yuzde = value;
                RaisePropertyChanged(() => NumIsk4Yuzde);
            }
        }

        private string numIsk5Yuzde { get; set; }
        public string NumIsk5Yuzde
        {
            get { return string.IsNullOrEmpty(numIsk5Yuzde) ? "" : numIsk5Yuzde; }
            set
            {
                numIsk5Yuzde = value;
                RaisePropertyChanged(() => NumIsk5Yuzde);
            }
        }

        private string numIsk6Yuzde { get; set; }
        public string NumIsk6Yuzde
        {
            get { return string.IsNullOrEmpty(numIsk6Yuzde) ? "" : numIsk6Yuzde; }
            set
            {
                numIsk6Yuzde = value;
                RaisePropertyChanged(() => NumIsk6Yuzde);
            }
        }
        /// <summary>
        /// The NumIsk Tutar strings are written only by IskontoHizmetHesapla and never parsed, so
        /// they only show the amount each slot takes off.
        /// </summary>
        private string numIsk1Tutar { get; set; }
        public string NumIsk1Tutar
        {
            get { return string.IsNullOrEmpty(numIsk1Tutar) ? "" : numIsk1Tutar; }
            set
            {
                numIsk1Tutar = value;
                RaisePropertyChanged(() => NumIsk1Tutar);
            }
        }
        private string numIsk2Tutar { get; set; }
        public string NumIsk2Tutar
        {
            get { return string.IsNullOrEmpty(numIsk2Tutar) ? "" : numIsk2Tutar; }
            set
            {
                numIsk2Tutar = value;
                RaisePropertyChanged(() => NumIsk2Tutar);
            }
        }
        private string numIsk3Tutar { get; set; }
        public string NumIsk3Tutar
        {
            get { return string.IsNullOrEmpty(numIsk3Tutar) ? "" : numIsk3Tutar; }
            set
            {
                numIsk3Tutar = value;
                RaisePropertyChanged(() => NumIsk3Tutar);
            }
        }
        private string numIsk4Tutar { get; set; }
        public string NumIsk4Tutar
        {
            get { return string.IsNullOrEmpty(numIsk4Tutar) ? "" : numIsk4Tutar; }
            set
            {
                numIsk4Tutar = value;
                RaisePropertyChanged(() => NumIsk4Tutar);
            }
        }
        private string numIsk5Tutar { get; set; }
        public string NumIsk5Tutar
        {
            get { return string.IsNullOrEmpty(numIsk5Tutar) ? "" : numIsk5Tutar; }
            set
            {
                numIsk5Tutar = value;
                RaisePropertyChanged(() => NumIsk5Tutar);
            }
        }
        private string numIsk6Tutar { get; set; }
        public string NumIsk6Tutar
        {
            get { return string.IsNullOrEmpty(numIsk6Tutar) ? "" : numIsk6Tutar; }
            set
            {
                numIsk6Tutar = value;
                RaisePropertyChanged(() => NumIsk6Tutar);
            }
        }
        #region "Dil işlemleri Ortak"
        /// <summary>
        /// Holds the page's display texts. LoadLanguage replaces it when a "language" setting
        /// exists.
        /// </summary>
        private HizmetEklePopupPageLanguage langView;
        public HizmetEklePopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new HizmetEklePopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        /// <summary>
        /// Supplies the message, title and button texts of every alert this view model shows.
        /// </summary>
        private HizmetEklePopupPageViewModelLanguage langModel;
        public HizmetEklePopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new HizmetEklePopupPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        /// <summary>
        /// Replaces both language models only when a "language" setting exists. Otherwise the
        /// lazily created defaults stay in use.
        /// </summary>
        private void LoadLanguage()
        {
            // The key check goes to CrossSettings directly, and the value is then read through
            // settingsService with a null default.
            if (CrossSettings.Current.Contains("language"))
            {
                // Malformed JSON makes JsonConvert throw, and because LoadLanguage runs in the
                // constructor, construction then fails.
                string langStr = settingsService.GetValueOrDefault("language", null);
                // The stored value is a JSON list of per-page language entries. The entries for
                // this page and this view model are picked by page name.
                ObservableCollection<MobilLanguage> languages = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(langStr);
                // FirstOrDefault takes the first entry with a matching MobilLangPage, so if the
                // list holds the same page twice, the later entry is ignored.
                var mdlLang = languages.FirstOrDefault(i => i.MobilLangPage == "HizmetEklePopupPageLanguage");
                var mdlVmLang = languages.FirstOrDefault(i => i.MobilLangPage == "HizmetEklePopupPageViewModelLanguage");
                // A missing entry falls back to a new default object, so LangView and LangModel
                // are never left null.
                if (mdlLang != null)
                    LangView = JsonConvert.DeserializeObject<HizmetEklePopupPageLanguage>(mdlLang.MobilLangDetail);
                else
                    LangView = new HizmetEklePopupPageLanguage();
                // The view model texts are handled separately from the page texts, so one can come
                // from storage while the other falls back to the default.
                if (mdlVmLang != null)
                    LangModel = JsonConvert.DeserializeObject<HizmetEklePopupPageViewModelLanguage>(mdlVmLang.MobilLangDetail);
                else
                    LangModel = new HizmetEklePopupPageViewModelLanguage();
            }
        }
        #endregion
        /// <summary>
        /// Copies the services, loads the language texts at once, and then reads the user's
        /// parameters asynchronously.
        /// </summary>
        public HizmetEklePopupPageViewModel(IDataStoreAsync<HizmetHesaplari> _hizmetservices, IDialogService _dialogService, IPlgSettingsService _settingsService, ILocalStorageService _localFileService, IDataStoreAsync<DovizKurlariBase> _dovizkuruservices)
        {
            // Both flags start false and raise change notices, so bound views read false at the
            // start.
            IsIskonto = false;
            IsMasraf = false;
            hizmetservices = _hizmetservices;
            dialogService = _dialogService;
            settingsService = _settingsService;
            localFileService = _localFileService;
            dovizkuruservices = _dovizkuruservices;
            // Language texts load synchronously before the parameter read is queued, so alerts
            // raised during the first edits already use them.
            LoadLanguage();
            // The parameter file is read later on the main thread, so code that runs right after
            // construction may still see the default MobilParams from the Myparams getter.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The "selectedDB" setting names the database whose parameter file is read, and
                // its default here is an empty string.
                var localDb = settingsService.GetValueOrDefault("selectedDB", "");
                // Without a selected database nothing is read and the defaults stay in place.
                if (!string.IsNullOrWhiteSpace(localDb))
                {
                    // The file name is the fixed prefix followed by the selected database name,
                    // passed with "param" as the second argument.
                    var readParam = await localFileService.ReadFileAsString($"MikroDB_V16_{localDb}", "param");
                    // An empty or whitespace file leaves Myparams unchanged instead of
                    // deserializing nothing.
                    if (!string.IsNullOrWhiteSpace(readParam))
                    {
                        // The setter replaces Myparams as a whole and raises its change notice.
                        // Malformed JSON throws inside this queued lambda on the main thread, not
                        // from the constructor.
                        Myparams = JsonConvert.DeserializeObject<MobilParams>(readParam);
                    }
                }
            });
        }
        /// <summary>
        /// Recomputes the six chained discounts, the tax and the grand total from
        /// MyStokHizMasIsk.Tutar and the six percentages. Each discount applies to the net amount
        /// left after the one before it, not to the original Tutar. Example: Tutar 1000,
        /// Iskonto1Yuzde 10 and Iskonto2Yuzde 5 give 100 off (900 left), then 45 off (855 left).
        /// With VergiYuzde 20 the tax is 171 and Yekun is 1026. Call it after any change to Tutar
        /// or a percentage, because the Iskonto*Tutar fields and the NumIsk*Tutar display strings
        /// are only refreshed here.
        /// </summary>
        public void IskontoHizmetHesapla()
        {
            // A percentage of 0 gives a discount of 0 and passes the amount through unchanged, so
            // unused discount slots need no special handling.
            MyStokHizMasIsk.Iskonto1Tutar = (MyStokHizMasIsk.Tutar * MyStokHizMasIsk.Iskonto1Yuzde) / 100;
            // Each slot keeps both the amount it takes off and the net it leaves, and the next
            // slot starts from that net.
            MyStokHizMasIsk.Iskonto1SonrasiNettutar = MyStokHizMasIsk.Tutar - MyStokHizMasIsk.Iskonto1Tutar;
            // Chaining makes the percentages compound. Example: Tutar 200 with 50 and 50 takes 100
            // and then 50, leaving 50, so the total taken off is 150, not 200.
            MyStokHizMasIsk.Iskonto2Tutar = (MyStokHizMasIsk.Iskonto1SonrasiNettutar * MyStokHizMasIsk.Iskonto2Yuzde) / 100;
            MyStokHizMasIsk.Iskonto2SonrasiNettutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar - MyStokHizMasIsk.Iskonto2Tutar;
            MyStokHizMasIsk.Iskonto3Tutar = (MyStokHizMasIsk.Iskonto2SonrasiNettutar * MyStokHizMasIsk.Iskonto3Yuzde) / 100;
            MyStokHizMasIsk.Iskonto3SonrasiNettutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar - MyStokHizMasIsk.Iskonto3Tutar;
            MyStokHizMasIsk.Iskonto4Tutar = (MyStokHizMasIsk.Iskonto3SonrasiNettutar * MyStokHizMasIsk.Iskonto4Yuzde) / 100;
            MyStokHizMasIsk.Iskonto4SonrasiNettutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar - MyStokHizMasIsk.Iskonto4Tutar;
            MyStokHizMasIsk.Iskonto5Tutar = (MyStokHizMasIsk.Iskonto4SonrasiNettutar * MyStokHizMasIsk.Iskonto5Yuzde) / 100;
            MyStokHizMasIsk.Iskonto5SonrasiNettutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar - MyStokHizMasIsk.Iskonto5Tutar;
            MyStokHizMasIsk.Iskonto6Tutar = (MyStokHizMasIsk.Iskonto5SonrasiNettutar * MyStokHizMasIsk.Iskonto6Yuzde) / 100;
            // A percentage of 100 in any slot leaves 0 from there on, so every later slot takes 0
            // off and this final net is 0.
            MyStokHizMasIsk.Iskonto6SonrasiNettutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar - MyStokHizMasIsk.Iskonto6Tutar;

            // Tax is charged on the amount left after all six discounts, never on the gross Tutar.
            MyStokHizMasIsk.VergiTutar = (MyStokHizMasIsk.Iskonto6SonrasiNettutar * MyStokHizMasIsk.VergiYuzde) / 100;
            // Yekun is the final net plus the tax. With a net of 0, both VergiTutar and Yekun are
            // 0.
            MyStokHizMasIsk.Yekun = MyStokHizMasIsk.Iskonto6SonrasiNettutar + MyStokHizMasIsk.VergiTutar;
            // The discount amounts are formatted with the user's decimal format string, the same
            // one used for quantity, price and total.
            NumIsk1Tutar = MyStokHizMasIsk.Iskonto1Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            // Only the amount strings are refreshed here. The NumIsk Yuzde strings keep the text
            // the user typed.
            NumIsk2Tutar = MyStokHizMasIsk.Iskonto2Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk3Tutar = MyStokHizMasIsk.Iskonto3Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk4Tutar = MyStokHizMasIsk.Iskonto4Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk5Tutar = MyStokHizMasIsk.Iskonto5Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk6Tutar = MyStokHizMasIsk.Iskonto6Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
        }
        /// <summary>
        /// Chooses the mode from the type of navigationData. HizmetListPopupPageViewModel starts a
        /// new line from a chosen service. FaturaPageViewModel and AlisFaturaPageViewModel edit the
        /// line already selected on that invoice. The three checks are independent, and any other
        /// type leaves the popup empty.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            // A null navigationData skips all three blocks, and the popup keeps its lazily created
            // empty line.
            if (navigationData != null)
            {
                var tryModel = navigationData as HizmetListPopupPageViewModel;
                if (tryModel != null)
                {
                    // IsHizmetList drives both the add-or-edit choice and the currency conversion
                    // in BtnHizmetEkle.
                    IsHizmetList = true;
                    // The list view model is kept so the save can reach its invoice models when it
                    // rebuilds the header totals.
                    HizmetModel = tryModel;
                    Sayfa = HizmetModel.Sayfa;
                    // Besides seeding the fields below, its HizmetKdvOrani feeds the IsVergiAyir
                    // split and its HizmetDovizCinsi decides currency conversion at save.
                    SingleHizmet = HizmetModel.SingleSelectHizmet;
                    // Only the two invoice pages get an invoice model. For order pages only the
                    // description is shown, and BtnHizmetEkle has no save logic for them.
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            IsDescription = true;
                            break;
                        case KayitSecimSayfalarEnum.VerilenSiparis:
                            IsDescription = true;
                            break;
                        // Only this case and SatisFaturasi set an invoice model. For any other
                        // Sayfa, this method sets neither FtrModel nor AlisFtrModel.
                        case KayitSecimSayfalarEnum.AlisFaturasi:
                            AlisFtrModel = HizmetModel.AlisFaturaModel;
                            break;
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            FtrModel = HizmetModel.FaturaModel;
                            break;
                        case KayitSecimSayfalarEnum.TahsilatMakbuzu:
                            break;
                        case KayitSecimSayfalarEnum.KombineUretim:
                            break;
                        case KayitSecimSayfalarEnum.TepsiHareket:
                            break;
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            break;
                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            break;
                        case KayitSecimSayfalarEnum.DepoSayim:
                            break;
                        case KayitSecimSayfalarEnum.DepolarArasiSevk:
                            break;
                        case KayitSecimSayfalarEnum.KombineTeklif:
                            break;
                        default:
                            break;
                    }

                    // Seeds the line from the selected record. Aciklama1 is not set here, so a new
                    // line's description is whatever the page writes into it.
                    MyStokHizMasIsk.Kod = SingleHizmet.HizmetKodu;
                    MyStokHizMasIsk.Isim = SingleHizmet.HizmetIsmi;
                    MyStokHizMasIsk.BirimAd = SingleHizmet.HizmetBirim;
                    // A new line starts at quantity 1, so the total starts equal to the service's
                    // price.
                    MyStokHizMasIsk.Miktar = 1;
                    MyStokHizMasIsk.BirimKatSayi = 1;
                    MyStokHizMasIsk.Birimpntr = 1;
                    MyStokHizMasIsk.BirimFiyat = SingleHizmet.HizmetFiyat;
                    // Example: HizmetFiyat 75 gives Tutar 75 at quantity 1, and with
                    // HizmetKdvOrani 20 the starting VergiTutar below is 15.
                    MyStokHizMasIsk.Tutar = SingleHizmet.HizmetFiyat * MyStokHizMasIsk.Miktar;
                    // VergiPntr is converted to a byte at save, so the list selection has to carry
                    // a value here that fits.
                    MyStokHizMasIsk.VergiPntr = SingleHizmet.HizmetVergiPntr;
                    MyStokHizMasIsk.VergiYuzde = SingleHizmet.HizmetKdvOrani;
                    // The starting tax is based on the gross total because no discount has been
                    // entered yet.
                    MyStokHizMasIsk.VergiTutar = MyStokHizMasIsk.Tutar * MyStokHizMasIsk.VergiYuzde / 100;
                    // These strings need Myparams to be loaded already. If the constructor's file
                    // read has not finished, the default MobilParams is used.
                    NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                }
            }
            // A second, separate check, for opening from a sales invoice to edit its selected row.
            if (navigationData != null)
            {
                var tryModel = navigationData as FaturaPageViewModel;
                if (tryModel != null)
                {
                    // False selects the update branch in BtnHizmetEkle and skips currency
                    // conversion.
                    IsHizmetList = false;
                    FtrModel = tryModel;
                    // Sayfa is fixed by the navigation type instead of being copied, so the save
                    // takes the sales branch.
                    Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                    // The unit price handler reads this for the IsVergiAyir rate. If the selection
                    // is null, the lazy getter later returns an empty HizmetHesaplari instead.
                    SingleHizmet = FtrModel.SingleSelectHizmetHesaplari;
                    // The edit path loads the stored line as it is. Discount percentages are not
                    // loaded into the Num fields, so they start empty unless set elsewhere.
                    MyStokHizMasIsk.Kod = FtrModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = FtrModel.SingleSelectSthDetay.SthStokIsmi;
                    MyStokHizMasIsk.Aciklama1 = FtrModel.SingleSelectSthDetay.SthAciklama;
                    MyStokHizMasIsk.BirimAd = FtrModel.SingleSelectSthDetay.SthBirimAd;
                    // The stored quantity is shown as loaded, so the save's quantity check passes
                    // only if the row already had a positive quantity or the user changes it.
                    MyStokHizMasIsk.Miktar = FtrModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.BirimKatSayi = 1;
                    MyStokHizMasIsk.Birimpntr = 1;
                    MyStokHizMasIsk.BirimFiyat = FtrModel.SingleSelectSthDetay.SthBirimFiyat;
                    // The stored total is taken as it is, not recomputed from price and quantity.
                    MyStokHizMasIsk.Tutar = FtrModel.SingleSelectSthDetay.SthTutar;
                    // Tax pointer, rate and amount come from the stored row, so
                    // IskontoHizmetHesapla later taxes at the row's own rate, not at the selected
                    // record's.
                    MyStokHizMasIsk.VergiPntr = FtrModel.SingleSelectSthDetay.SthStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = FtrModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    // Discount amounts, net amounts and Yekun are not loaded, so the NumIsk Tutar
                    // strings stay empty until an entry handler calls IskontoHizmetHesapla. The
                    // save recomputes them in any case.
                    MyStokHizMasIsk.VergiTutar = FtrModel.SingleSelectSthDetay.SthStokKdvTutar;
                    NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                }
            }
            // Third check, the purchase counterpart of the block above. It maps every field the
            // same way from AlisFtrModel.
            if (navigationData != null)
            {
                var tryModel = navigationData as AlisFaturaPageViewModel;
                if (tryModel != null)
                {
                    IsHizmetList = false;
                    AlisFtrModel = tryModel;
                    // Fixed to AlisFaturasi so the save takes the purchase branch.
                    Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                    SingleHizmet = AlisFtrModel.SingleSelectHizmetHesaplari;
                    MyStokHizMasIsk.Kod = AlisFtrModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = AlisFtrModel.SingleSelectSthDetay.SthStokIsmi;
                    MyStokHizMasIsk.Aciklama1 = AlisFtrModel.SingleSelectSthDetay.SthAciklama;
                    MyStokHizMasIsk.BirimAd = AlisFtrModel.SingleSelectSthDetay.SthBirimAd;
                    MyStokHizMasIsk.Miktar = AlisFtrModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.BirimKatSayi = 1;
                    MyStokHizMasIsk.Birimpntr = 1;
                    MyStokHizMasIsk.BirimFiyat = AlisFtrModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Tutar = AlisFtrModel.SingleSelectSthDetay.SthTutar;
                    MyStokHizMasIsk.VergiPntr = AlisFtrModel.SingleSelectSthDetay.SthStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = AlisFtrModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = AlisFtrModel.SingleSelectSthDetay.SthStokKdvTutar;
                    NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                }
            }
            // All the work above runs synchronously before the base call, and the base call's task
            // is returned as it is.
            return base.InitializeAsync(navigationData);
        }
    }
}

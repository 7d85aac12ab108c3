/*
 * Builds or edits one expense line for a sales or purchase invoice from a popup. InitializeAsync
 * reads the navigation data and picks the page type and invoice model, then seeds MyStokHizMasIsk
 * and the Num* display strings. Entry-change commands parse the typed text and update quantity,
 * unit price, amount or a discount percent on MyStokHizMasIsk, then call IskontoMasrafHesapla to
 * recompute the cascading discounts and tax. BtnMasrafEkle re-reads the displayed strings, may
 * convert the price by a currency rate, writes the line into the invoice's MySthDetay, rebuilds
 * the invoice totals and closes the popup. InitializeAsync must run first, because the commands
 * rely on SingleMasraf, Sayfa and the invoice models it sets.
 */
using DevExpress.XamarinForms.Editors;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.Views.Popup;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// Popup view model for adding an expense line to a sales or purchase invoice, or editing one.
    /// It keeps the line's numbers in MyStokHizMasIsk and mirrors them as formatted strings in the
    /// Num* properties that the entries bind to.
    /// </summary>
    public class MasrafEklePopupPageViewModel : dalsanor.architecture.Base.ViewModelBase
    {
        IDataStoreAsync<MasrafHesaplari> masrafservices;
        /// <summary>
        /// Shows the alerts raised by the discount commands and by BtnMasrafEkle. The discount
        /// commands do not await it, but BtnMasrafEkle does.
        /// </summary>
        IDialogService dialogService;
        /// <summary>
        /// Read twice: in the constructor for the "selectedDB" company key, and in LoadLanguage for
        /// the stored "language" JSON.
        /// </summary>
        IPlgSettingsService settingsService;
        /// <summary>
        /// Used only by the constructor's queued lambda to read the parameter file for the selected
        /// company.
        /// </summary>
        dalsanor.architecture.Services.LocalStorage.ILocalStorageService localFileService;
        /// <summary>
        /// Rate repository that BtnMasrafEkle queries for the DovizKurlariBase row whose DovizNo
        /// equals the expense's MasrafDovizCinsi. That row's DovizAlis multiplies the unit price on
        /// the new-line path.
        /// </summary>
        IDataStoreAsync<DovizKurlariBase> dovizkuruservices;
        /// <summary>
        /// Backing field of BirimFiyatDuzeltme. In this class only that property reads or writes
        /// it.
        /// </summary>
        private bool birimFiyatDuzeltme;
        /// <summary>
        /// Each read of this property builds a new Command, so the popup is closed through
        /// NavigationService whichever instance the view holds.
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // Pops the popup without touching any invoice line. The entry commands change
                    // only MyStokHizMasIsk, so closing here leaves FtrModel or AlisFtrModel
                    // exactly as they were. Only BtnMasrafEkle writes to the invoice.
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }
        /// <summary>
        /// Only a Switch parameter changes IsIskonto; any other parameter, or null, leaves it as it
        /// is.
        /// </summary>
        public ICommand SwitchIsIskontoCommand
        {
            get
            {
                return new Command(o =>
                {
                    // The as cast gives null for any parameter that is not a Switch, and the check
                    // below relies on that instead of throwing.
                    var switchObject = o as Switch;

                    if (switchObject == null)
                    {
                        return;
                    }

                    // IsIskonto is only stored for binding. IskontoMasrafHesapla applies all six
                    // percents whatever this flag holds, so switching it off does not remove
                    // discounts already typed.
                    IsIskonto = switchObject.IsToggled;
                });
            }
        }
        /// <summary>
        /// Follows the same Switch pattern as SwitchIsIskontoCommand but drives IsMasraf. In this
        /// class IsMasraf is set only here and in the constructor, and BtnMasrafEkle never reads
        /// it.
        /// </summary>
        public ICommand SwitchIsIsMasrafCommand
        {
            get
            {
                return new Command(o =>
                {
                    var switchObject = o as Switch;

                    if (switchObject == null)
                    {
                        return;
                    }

                    IsMasraf = switchObject.IsToggled;
                });
            }
        }
        /// <summary>
        /// Runs when the quantity entry changes. An empty entry sets quantity and amount to zero
        /// without recalculating discounts. Any other text sets amount = quantity × unit price,
        /// writes all three fields back with the user's decimal format, and then recalculates
        /// discounts and tax.
        /// </summary>
        public ICommand MiktarValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    // The command parameter must be the Entry itself. A null or non-Entry
                    // parameter makes the command do nothing, and the model keeps its previous
                    // quantity.
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumMiktar = "";
                                // BirimFiyat stays as it was, so typing a new quantity afterwards
                                // rebuilds Tutar from the old price. Discount and tax amounts keep
                                // their earlier values until the next recalculation.
                                MyStokHizMasIsk.Miktar = 0;
                                MyStokHizMasIsk.Tutar = 0;
                            }
                            else
                            {
                                double miktar;
                                // Text that fails to parse, such as a lone minus sign or a
                                // separator on its own, returns before the model or display
                                // changes. double.TryParse here follows the current culture's
                                // number format.
                                if (!double.TryParse(entry.Text, out miktar)) { return; }
                                MyStokHizMasIsk.Miktar = miktar;
                                // Example: quantity 3 with unit price 12.5 gives Tutar 37.5. The
                                // price is kept, and only the amount follows the quantity.
                                MyStokHizMasIsk.Tutar = MyStokHizMasIsk.Miktar * MyStokHizMasIsk.BirimFiyat;

                                // The written-back string uses the user's format string, so it can
                                // be shorter than the typed text. If the format has two decimals,
                                // 2.345 shows as 2.35 while Miktar keeps 2.345, and BtnMasrafEkle
                                // later saves the displayed 2.35.
                                NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                // Runs last, so the discount, tax and Yekun amounts come from the
                                // Tutar computed just above.
                                IskontoMasrafHesapla();
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Runs when the unit price entry changes. When IsVergiAyir is set, the typed price counts
        /// as tax-included and is reduced to its net value before the amount is worked out.
        /// </summary>
        public ICommand BirimFiyatValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumBirimFiyat = "";
                                // Clearing the price zeroes BirimFiyat and Tutar but keeps Miktar,
                                // so the quantity survives while a new price is being typed.
                                MyStokHizMasIsk.BirimFiyat = 0;
                                MyStokHizMasIsk.Tutar = 0;
                            }
                            else
                            {
                                // An unparsable price returns at once, and the previous BirimFiyat
                                // and Tutar stay on the model and on screen.
                                if (!double.TryParse(entry.Text, out var userBirimfiyat)) { return; }
                                // The tax rate comes from SingleMasraf, not from the line.
                                // Example: 120 typed with MasrafKdvOrani 20 gives 120 / 1.20 = 100
                                // as the stored net unit price.
                                MyStokHizMasIsk.BirimFiyat = IsVergiAyir == false ? userBirimfiyat : userBirimfiyat / (1 + (Convert.ToDouble(SingleMasraf.MasrafKdvOrani) / 100));//vergi dahil ise
                                // Tutar is built from the net price. With IsVergiAyir on, 120
                                // typed at a 20% rate with quantity 2 gives BirimFiyat 100 and
                                // Tutar 200, not 240.
                                MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;

                                NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                // NumBirimFiyat is written back as the net price, so with
                                // IsVergiAyir the entry then shows 100, not the 120 that was
                                // typed.
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                // The net split above uses SingleMasraf.MasrafKdvOrani, while the
                                // tax that IskontoMasrafHesapla adds uses
                                // MyStokHizMasIsk.VergiYuzde. On the new-line path both values
                                // come from the same expense definition.
                                IskontoMasrafHesapla();
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Runs when the amount entry changes. Unit price is derived as amount / quantity.
        /// </summary>
        public ICommand TutarValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumTutar = "";
                                // Only Tutar is cleared. BirimFiyat and Miktar keep their values,
                                // and discounts are not recalculated, so the discount amounts
                                // still reflect the old amount.
                                MyStokHizMasIsk.Tutar = 0;
                            }
                            else
                            {
                                // Unparsable amount text returns before IsBusy is set, so the busy
                                // flag is never left on by a bad entry.
                                if (!double.TryParse(entry.Text, out var tutar)) { return; }
                                // IsBusy stays set only for the time of this synchronous
                                // recalculation.
                                IsBusy = true;
                                MyStokHizMasIsk.Tutar = tutar;
                                // When quantity is zero the unit price is not derived and
                                // discounts are not recalculated, which avoids a division by zero.
                                // The amount is still stored and shown.
                                if (MyStokHizMasIsk.Miktar > 0)
                                {
                                    // Example: amount 250 with quantity 4 gives unit price 62.5.
                                    MyStokHizMasIsk.BirimFiyat = MyStokHizMasIsk.Tutar / MyStokHizMasIsk.Miktar;
                                    IskontoMasrafHesapla();
                                }
                                
                                // The display is refreshed even when quantity is zero, so the old
                                // BirimFiyat appears next to the new amount until a quantity is
                                // entered.
                                NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                IsBusy = false;
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Runs when the first discount percent changes. Empty text means 0%. Values above 100
        /// raise an alert, clear the field and return before any recalculation. The same pattern
        /// repeats for discounts 2 to 6.
        /// </summary>
        public ICommand TxtIsk1YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumIsk1Yuzde = "";
                                MyStokHizMasIsk.Iskonto1Yuzde = 0;
                            }
                            else
                            {
                                // A percent that fails to parse returns without touching
                                // Iskonto1Yuzde, so the last valid percent stays in effect for the
                                // next recalculation.
                                if (!double.TryParse(entry.Text, out var yuzde)) { return; }
                                // Only values above 100 are rejected. Exactly 100 is accepted:
                                // 100% of 500 gives a discount of 500 and leaves a net of 0 for
                                // discounts 2 to 6 and for tax.
                                if (!string.IsNullOrEmpty(entry.Text) && yuzde > 100)
                                {
                                    // The alert is not awaited, so the field is cleared while the
                                    // dialog is still showing.
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    entry.Text = "";//sayıdan başlamasının kontrolü
                                    NumIsk1Yuzde = "";
                                    MyStokHizMasIsk.Iskonto1Yuzde = 0;
                                    // Recalculating before the return removes any discount amount
                                    // left over from the rejected value, since Iskonto1Yuzde has
                                    // just been set to 0.
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                // The value is read from the bound NumIsk1Yuzde, not from the
                                // entry text. This relies on the binding having already copied the
                                // text into the property.
                                MyStokHizMasIsk.Iskonto1Yuzde = Convert.ToDouble(NumIsk1Yuzde);
                            }
                            // Recalculates for both the empty case and the valid case, so that
                            // clearing a percent also clears its discount amount.
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Same flow as TxtIsk1YuzdeValueChengedCommand for Iskonto2Yuzde. This percent applies to
        /// the net left after discount 1, not to Tutar: on 1000 with discount 1 at 10%, a 5% here
        /// gives 45, not 50.
        /// </summary>
        public ICommand TxtIsk2YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumIsk2Yuzde = "";
                                MyStokHizMasIsk.Iskonto2Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(entry.Text, out var yuzde)) { return; }
                                if (!string.IsNullOrEmpty(entry.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    entry.Text = "";//sayıdan başlamasının kontrolü
                                    NumIsk2Yuzde = "";
                                    MyStokHizMasIsk.Iskonto2Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                MyStokHizMasIsk.Iskonto2Yuzde = Convert.ToDouble(NumIsk2Yuzde);
                            }
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Same flow for Iskonto3Yuzde. The base is the net after discounts 1 and 2. Continuing the
        /// example, 1000 after 10% and 5% is 855, so 10% here gives 85.5 and leaves 769.5.
        /// </summary>
        public ICommand TxtIsk3YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumIsk3Yuzde = "";
                                MyStokHizMasIsk.Iskonto3Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(entry.Text, out var yuzde)) { return; }
                                if (!string.IsNullOrEmpty(entry.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    entry.Text = "";//sayıdan başlamasının kontrolü
                                    NumIsk3Yuzde = "";
                                    MyStokHizMasIsk.Iskonto3Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                MyStokHizMasIsk.Iskonto3Yuzde = Convert.ToDouble(NumIsk3Yuzde);
                            }
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Same flow for Iskonto4Yuzde, applied to the net after discount 3. Continuing the
        /// example, 10% of 769.5 gives 76.95 and leaves 692.55 for discount 5.
        /// </summary>
        public ICommand TxtIsk4YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumIsk4Yuzde = "";
                                MyStokHizMasIsk.Iskonto4Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(entry.Text, out var yuzde)) { return; }
                                if (!string.IsNullOrEmpty(entry.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    entry.Text = "";//sayıdan başlamasının kontrolü
                                    NumIsk4Yuzde = "";
                                    MyStokHizMasIsk.Iskonto4Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                MyStokHizMasIsk.Iskonto4Yuzde = Convert.ToDouble(NumIsk4Yuzde);
                            }
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Same flow for Iskonto5Yuzde, applied to the net after discount 4. A 0% here passes that
        /// net unchanged to discount 6.
        /// </summary>
        public ICommand TxtIsk5YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumIsk5Yuzde = "";
                                MyStokHizMasIsk.Iskonto5Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(entry.Text, out var yuzde)) { return; }
                                if (!string.IsNullOrEmpty(entry.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    entry.Text = "";//sayıdan başlamasının kontrolü
                                    NumIsk5Yuzde = "";
                                    MyStokHizMasIsk.Iskonto5Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                MyStokHizMasIsk.Iskonto5Yuzde = Convert.ToDouble(NumIsk5Yuzde);
                            }
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Same flow for Iskonto6Yuzde, the last step of the cascade. Its net is the base on which
        /// IskontoMasrafHesapla computes VergiTutar and Yekun.
        /// </summary>
        public ICommand TxtIsk6YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var entry = o as Entry;
                        if (entry != null)
                        {
                            if (string.IsNullOrEmpty(entry.Text))
                            {
                                entry.Text = "";//sayıdan başlamasının kontrolü
                                NumIsk6Yuzde = "";
                                MyStokHizMasIsk.Iskonto6Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(entry.Text, out var yuzde)) { return; }
                                if (!string.IsNullOrEmpty(entry.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    entry.Text = "";//sayıdan başlamasının kontrolü
                                    NumIsk6Yuzde = "";
                                    MyStokHizMasIsk.Iskonto6Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;
                                }

                                MyStokHizMasIsk.Iskonto6Yuzde = Convert.ToDouble(NumIsk6Yuzde);
                            }
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Validates the entered values, then either appends a new expense line or updates the
        /// selected one on the target invoice, recomputes the invoice totals and closes the popup.
        /// Only SatisFaturasi and AlisFaturasi do any work; every other page type falls through
        /// with IsBusy still true and IsEnable still false.
        /// </summary>
        public ICommand BtnMasrafEkle
        {
            get
            {
                // The parameter o is not used, and everything the save needs comes from the view
                // model's own state set by InitializeAsync and the entry commands.
                return new Command<object>(async (Object o) =>
                {
                    // Busy and disabled are set before any await, so the button cannot start a
                    // second save while the alert or the rate lookup is pending.
                    IsBusy = true;
                    IsEnable = false;
                    // Validation reads the Num* strings rather than MyStokHizMasIsk, so what the
                    // user sees is what is checked. An empty NumMiktar fails TryParse and gets the
                    // same alert as zero or a negative value.
                    if (!double.TryParse(NumMiktar, out var miktar) || miktar <= 0)
                    {
                        IsBusy = false;
                        IsEnable = true;
                        await dialogService.ShowAlertAsync(LangModel.MiktarSifirKucukMsj, LangModel.MiktarSifirKucukTitle, LangModel.MiktarSifirKucukBtn);
                    }
                    else if (!double.TryParse(NumBirimFiyat, out var birimFiyat) || birimFiyat <= 0
                        || !double.TryParse(NumTutar, out var tutar) || tutar <= 0)
                    {
                        // Reached when the quantity passes but the price or amount is empty,
                        // unparsable, zero or negative, and one alert covers both. If the display
                        // format rounds a tiny price such as 0.001 to 0, it is rejected here too.
                        IsBusy = false;
                        IsEnable = true;
                        await dialogService.ShowAlertAsync(LangModel.TutarSifirKucukMsj, LangModel.TutarSifirKucukTitle, LangModel.TutarSifirKucukBtn);
                    }
                    else
                    {
                        switch (Sayfa)
                        {
                            // For these two page types InitializeAsync only sets IsDescription.
                            // Saving from them writes nothing to any invoice and does not close
                            // the popup.
                            case KayitSecimSayfalarEnum.AlinanSiparis:
                                break;
                            case KayitSecimSayfalarEnum.VerilenSiparis:
                                break;
                            case KayitSecimSayfalarEnum.SatisFaturasi:
                                {
                                    #region Page Section

                                    IsEnable = false;
                                    IsBusy = true;
                                    // Values are re-parsed from the displayed strings, so the
                                    // saved line matches what the user sees. The amount is
                                    // recomputed as price × quantity, so an amount typed directly
                                    // is kept only through the unit price derived from it.
                                    MyStokHizMasIsk.Miktar = miktar;
                                    MyStokHizMasIsk.BirimFiyat = birimFiyat;
                                    MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                    // Each percent is re-read from its Num* string. Empty or
                                    // unparsable text counts as 0%, even if a change command had
                                    // earlier stored a valid value on the model.
                                    MyStokHizMasIsk.Iskonto1Yuzde = double.TryParse(NumIsk1Yuzde, out var isk1) ? isk1 : 0;
                                    MyStokHizMasIsk.Iskonto2Yuzde = double.TryParse(NumIsk2Yuzde, out var isk2) ? isk2 : 0;
                                    MyStokHizMasIsk.Iskonto3Yuzde = double.TryParse(NumIsk3Yuzde, out var isk3) ? isk3 : 0;
                                    MyStokHizMasIsk.Iskonto4Yuzde = double.TryParse(NumIsk4Yuzde, out var isk4) ? isk4 : 0;
                                    MyStokHizMasIsk.Iskonto5Yuzde = double.TryParse(NumIsk5Yuzde, out var isk5) ? isk5 : 0;
                                    MyStokHizMasIsk.Iskonto6Yuzde = double.TryParse(NumIsk6Yuzde, out var isk6) ? isk6 : 0;
                                    #endregion

                                    // Converts the price only when rates are not company-specific,
                                    // the line comes from the expense list, and the expense
                                    // currency differs from the invoice's customer currency index.
                                    if (Myparams.KullaniciParams.DovizKuruFirmaOzel == false && IsMasrafList == true && SingleMasraf.MasrafDovizCinsi != FtrModel.CaridovizSelectedIndex)
                                    {
                                        // The rate row is looked up by the expense currency.
                                        var doviz = await dovizkuruservices.GetItemAsync(i => i.DovizNo == SingleMasraf.MasrafDovizCinsi);
                                        // A missing row, or one with an empty Guid, leaves the
                                        // price unconverted.
                                        if (doviz != null && doviz.DovizGuid != System.Guid.Empty)//kur gerçek
                                        {
                                            // The rate is applied to the price checked above.
                                            // Example: price 10 with DovizAlis 30 gives a
                                            // unit price of 300.
                                            MyStokHizMasIsk.BirimFiyat = birimFiyat * doviz.DovizAlis;
                                            // Quantity is not converted, so Tutar scales by the
                                            // same rate. Price 10, quantity 3 and DovizAlis 30
                                            // give BirimFiyat 300 and Tutar 900.
                                            MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                        }
                                    }

                                    // IsMasrafList true means the popup was opened from the
                                    // expense list, so a new line is appended. False means it was
                                    // opened from the invoice, so the selected line is edited in
                                    // place.
                                    if (IsMasrafList == true)
                                    {
                                        #region Masrafdan geldiyse
                                        // Must run after the price and currency step so that the
                                        // discount, tax and total amounts copied below come from
                                        // the final amount.
                                        IskontoMasrafHesapla();
                                        // The next line number is the current highest + 1,
                                        // starting at 1 on an empty list. Gaps left by deleted
                                        // lines are not reused.
                                        var lastStokSatirNo = MasrafModel.FaturaModel.MySthDetay.Count() == 0 ? 0 : MasrafModel.FaturaModel.MySthDetay.Max(i => i.SthSatirNo);
                                        StokHareketleriDetay newDetail = new StokHareketleriDetay();
                                        newDetail.SthStokKodu = MyStokHizMasIsk.Kod;
                                        newDetail.SthStokIsmi = MyStokHizMasIsk.Isim;
                                        newDetail.SthAciklama = MyStokHizMasIsk.Aciklama1;
                                        newDetail.SthBarkod = "";
                                        newDetail.SthPartiKodu = "";
                                        newDetail.SthLotNo = 0;
                                        newDetail.SthMiktar = MyStokHizMasIsk.Miktar;
                                        // SthBirimPntr is fixed at 1 on both the add and the edit
                                        // path, whatever MyStokHizMasIsk.Birimpntr holds.
                                        newDetail.SthBirimPntr = 1;
                                        newDetail.SthBirimAd = MyStokHizMasIsk.BirimAd;
                                        newDetail.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                                        newDetail.SthTutar = MyStokHizMasIsk.Tutar;
                                        newDetail.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                                        newDetail.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                                        // Each SonrasiTutar gets the cascade net after that
                                        // discount. SthIskonto6SonrasiTutar is the amount on which
                                        // the line's tax was computed.
                                        newDetail.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
                                        newDetail.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                                        newDetail.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                                        newDetail.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
                                        newDetail.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                                        newDetail.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                                        newDetail.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
                                        newDetail.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                                        newDetail.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                                        newDetail.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
                                        newDetail.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                                        newDetail.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                                        newDetail.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
                                        newDetail.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                                        newDetail.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                                        newDetail.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
                                        // Convert.ToByte needs VergiPntr to have a value, and that
                                        // value must fit in 0 to 255. Otherwise it throws.
                                        newDetail.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                                        // On this path VergiYuzde came from
                                        // SingleMasraf.MasrafKdvOrani in InitializeAsync.
                                        // VergiTutar was just recomputed by IskontoMasrafHesapla
                                        // on the discounted net.
                                        newDetail.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde; ;
                                        newDetail.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar; ;
                                        // SthYekunToplam is the net after all six discounts plus
                                        // tax. The invoice's SthYekun below is the sum of these
                                        // across all lines.
                                        newDetail.SthYekunToplam = MyStokHizMasIsk.Yekun;
                                        // The number is taken from MasrafModel.FaturaModel while
                                        // the line is added to FtrModel. InitializeAsync assigns
                                        // the same instance to both on this path.
                                        newDetail.SthSatirNo = lastStokSatirNo + 1;
                                        newDetail.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                                        // Net weight is 0, so this line adds nothing to NetMiktar
                                        // when the totals are rebuilt below.
                                        newDetail.SthNetAgirlik = 0;
                                        // A fresh Guid identifies the line, and editing later
                                        // finds it by this Guid.
                                        newDetail.SthDetayGuid = System.Guid.NewGuid();
                                        // From here on, the remaining fields take the values held
                                        // by the header FtrModel.MySthOzet at the moment of
                                        // saving.
                                        newDetail.SthEvrakTarihi = FtrModel.MySthOzet.SthEvrakTarihi;
                                        newDetail.SthEvrakSeri = FtrModel.MySthOzet.SthEvrakSeri;
                                        newDetail.SthEvrakSira = FtrModel.MySthOzet.SthEvrakSira;
                                        newDetail.SthEvrakTipi = FtrModel.MySthOzet.SthEvrakTipi;
                                        newDetail.SthSrmMerkezi = FtrModel.MySthOzet.SthSrmMerkeziKodu;
                                        newDetail.SthProjeKodu = FtrModel.MySthOzet.SthProjeKodu;
                                        newDetail.SthCariKodu = FtrModel.MySthOzet.SthCariKodu;
                                        newDetail.SthCariUnvan = FtrModel.MySthOzet.SthCariUnvani;
                                        newDetail.SthCariDovizCinsi = FtrModel.MySthOzet.SthDovizCinsi;
                                        newDetail.SthCariDovizSembol = FtrModel.MySthOzet.SthDovizSembolu;
                                        newDetail.SthEvrakCinsi = FtrModel.MySthOzet.SthEvrakCinsi;
                                        newDetail.SthNormalIade = FtrModel.MySthOzet.SthNormalIade;
                                        newDetail.SthGirisDepoNo = FtrModel.MySthOzet.SthGirisDepoNo;
                                        newDetail.SthCikisDepoNo = FtrModel.MySthOzet.SthCikisDepoNo;
                                        // Line type Masraf is written on both the add path and the
                                        // edit path for every line made by this popup.
                                        newDetail.SthSatirTipi = (byte)StokHareketSatirTipi.Masraf;
                                        // Adding to MySthDetay is the step that puts the line on
                                        // the invoice. The totals block below counts it, because
                                        // it runs after this add.
                                        FtrModel.MySthDetay.Add(newDetail);


                                        #endregion
                                    }
                                    else
                                    {
                                        #region Faturadan geldiyse
                                        // Runs before the copy, so the edited line gets discount,
                                        // tax and Yekun amounts that match the quantity, price and
                                        // percents re-parsed above.
                                        IskontoMasrafHesapla();
                                        // First throws if no line has the selected Guid, so the
                                        // selected line must still be in MySthDetay.
                                        var editDetail = FtrModel.MySthDetay.First(i => i.SthDetayGuid == FtrModel.SingleSelectSthDetay.SthDetayGuid);                                        
                                        // Only the quantity, price, discount, tax, unit and header
                                        // fields are overwritten. SthStokKodu, SthStokIsmi,
                                        // SthAciklama, SthSatirNo, SthDetayGuid, SthBarkod,
                                        // SthPartiKodu and SthLotNo keep their values.
                                        editDetail.SthMiktar = MyStokHizMasIsk.Miktar;
                                        editDetail.SthBirimPntr = 1;
                                        editDetail.SthBirimAd = MyStokHizMasIsk.BirimAd;
                                        editDetail.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                                        editDetail.SthTutar = MyStokHizMasIsk.Tutar;
                                        editDetail.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                                        editDetail.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                                        editDetail.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
                                        editDetail.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                                        editDetail.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                                        editDetail.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
                                        editDetail.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                                        editDetail.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                                        editDetail.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
                                        editDetail.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                                        editDetail.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                                        editDetail.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
                                        editDetail.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                                        editDetail.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                                        editDetail.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
                                        editDetail.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                                        editDetail.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                                        editDetail.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
                                        // On the edit path VergiPntr was loaded from this line's
                                        // own SthStokKdvPntr in InitializeAsync. Here it is
                                        // written back through the same byte conversion as on the
                                        // add path.
                                        editDetail.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                                        editDetail.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde; ;
                                        editDetail.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar; ;
                                        editDetail.SthYekunToplam = MyStokHizMasIsk.Yekun;                                        
                                        editDetail.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                                        // Net weight is reset to 0 on edit as well, whatever the
                                        // line held before.
                                        editDetail.SthNetAgirlik = 0;
                                        editDetail.SthEvrakTarihi = FtrModel.MySthOzet.SthEvrakTarihi;
                                        editDetail.SthEvrakSeri = FtrModel.MySthOzet.SthEvrakSeri;
                                        editDetail.SthEvrakSira = FtrModel.MySthOzet.SthEvrakSira;
                                        editDetail.SthEvrakTipi = FtrModel.MySthOzet.SthEvrakTipi;
                                        editDetail.SthSrmMerkezi = FtrModel.MySthOzet.SthSrmMerkeziKodu;
                                        editDetail.SthProjeKodu = FtrModel.MySthOzet.SthProjeKodu;
                                        editDetail.SthCariKodu = FtrModel.MySthOzet.SthCariKodu;
                                        editDetail.SthCariUnvan = FtrModel.MySthOzet.SthCariUnvani;
                                        editDetail.SthCariDovizCinsi = FtrModel.MySthOzet.SthDovizCinsi;
                                        editDetail.SthCariDovizSembol = FtrModel.MySthOzet.SthDovizSembolu;
                                        editDetail.SthEvrakCinsi = FtrModel.MySthOzet.SthEvrakCinsi;
                                        editDetail.SthNormalIade = FtrModel.MySthOzet.SthNormalIade;
                                        editDetail.SthGirisDepoNo = FtrModel.MySthOzet.SthGirisDepoNo;
                                        editDetail.SthCikisDepoNo = FtrModel.MySthOzet.SthCikisDepoNo;
                                        editDetail.SthSatirTipi = (byte)StokHareketSatirTipi.Masraf;

                                        #endregion
                                    }
                                    // The totals are rebuilt from every line rather than adjusted
                                    // by the change, so an edit replaces the old values instead of
                                    // adding to them.
                                    if (IsMasrafList == true)
                                    {
                                        #region Toplamlar
                                        MasrafModel.FaturaModel.MySthOzet.SthSatirSayisi = MasrafModel.FaturaModel.MySthDetay.Count();
                                        // SthAraToplam sums the gross Tutar of every line, before
                                        // discounts. Lines of 1000 and 200 give 1200.
                                        MasrafModel.FaturaModel.MySthOzet.SthAraToplam = MasrafModel.FaturaModel.MySthDetay.Sum(i => i.SthTutar);
                                        // The total discount is the sum of the six cascading
                                        // discount amounts on each line, not the sum of the
                                        // percents.
                                        MasrafModel.FaturaModel.MySthOzet.SthToplamIskonto = MasrafModel.FaturaModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                                        MasrafModel.FaturaModel.MySthOzet.SthToplamMiktar = MasrafModel.FaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                                        // With a single line of 1000 with 10% and 5% discounts and
                                        // 20% tax, SthToplamIskonto is 145, SthToplamVergi is 171
                                        // and SthYekun is 1026.
                                        MasrafModel.FaturaModel.MySthOzet.SthToplamVergi = MasrafModel.FaturaModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                                        MasrafModel.FaturaModel.MySthOzet.SthYekun = MasrafModel.FaturaModel.MySthDetay.Sum(i => i.SthYekunToplam);
                                        // Header controls are enabled only while the invoice has
                                        // no lines.
                                        MasrafModel.FaturaModel.ControlIsEnabled = MasrafModel.FaturaModel.MySthDetay.Count <= 0;
                                        // ToplamMiktar holds the same quantity sum as
                                        // SthToplamMiktar, but on the page model rather than on
                                        // the header.
                                        MasrafModel.FaturaModel.ToplamMiktar = MasrafModel.FaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                                        MasrafModel.FaturaModel.NetMiktar = MasrafModel.FaturaModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                                        #endregion
                                    }
                                    else
                                    {
                                        #region Toplamlar
                                        FtrModel.MySthOzet.SthSatirSayisi = FtrModel.MySthDetay.Count();
                                        FtrModel.MySthOzet.SthAraToplam = FtrModel.MySthDetay.Sum(i => i.SthTutar);
                                        FtrModel.MySthOzet.SthToplamIskonto = FtrModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                                        FtrModel.MySthOzet.SthToplamMiktar = FtrModel.MySthDetay.Sum(i => i.SthMiktar);
                                        FtrModel.MySthOzet.SthToplamVergi = FtrModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                                        FtrModel.MySthOzet.SthYekun = FtrModel.MySthDetay.Sum(i => i.SthYekunToplam);
                                        // After an edit the list still holds at least the edited
                                        // line, because First found it. ControlIsEnabled therefore
                                        // always ends up false on this path.
                                        FtrModel.ControlIsEnabled = FtrModel.MySthDetay.Count <= 0;
                                        FtrModel.ToplamMiktar = FtrModel.MySthDetay.Sum(i => i.SthMiktar);
                                        FtrModel.NetMiktar = FtrModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                                        #endregion
                                    }
                                    // IsBusy and IsEnable are restored before the popup is popped,
                                    // because the popup is closed right after and cannot restore
                                    // them later.
                                    IsBusy = false;
                                    IsEnable = true;
                                    // The popup is closed only after the invoice model is updated,
                                    // so the page underneath already holds the new line and totals
                                    // when it becomes visible again.
                                    await NavigationService.NavigatePopPupPopAsync();
                                    break;
                                }                                
                            // Mirrors the SatisFaturasi branch step for step. AlisFtrModel takes
                            // the place of FtrModel, and MasrafModel.AlisFaturaModel the place of
                            // MasrafModel.FaturaModel.
                            case KayitSecimSayfalarEnum.AlisFaturasi:
                                {
                                    #region Page Section

                                    IsEnable = false;
                                    IsBusy = true;
                                    MyStokHizMasIsk.Miktar = miktar;
                                    MyStokHizMasIsk.BirimFiyat = birimFiyat;
                                    MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                    MyStokHizMasIsk.Iskonto1Yuzde = double.TryParse(NumIsk1Yuzde, out var isk1) ? isk1 : 0;
                                    MyStokHizMasIsk.Iskonto2Yuzde = double.TryParse(NumIsk2Yuzde, out var isk2) ? isk2 : 0;
                                    MyStokHizMasIsk.Iskonto3Yuzde = double.TryParse(NumIsk3Yuzde, out var isk3) ? isk3 : 0;
                                    MyStokHizMasIsk.Iskonto4Yuzde = double.TryParse(NumIsk4Yuzde, out var isk4) ? isk4 : 0;
                                    MyStokHizMasIsk.Iskonto5Yuzde = double.TryParse(NumIsk5Yuzde, out var isk5) ? isk5 : 0;
                                    MyStokHizMasIsk.Iskonto6Yuzde = double.TryParse(NumIsk6Yuzde, out var isk6) ? isk6 : 0;
                                    #endregion

                                    // Same as the sales invoice branch, but compared against the
                                    // purchase invoice's currency index.
                                    if (Myparams.KullaniciParams.DovizKuruFirmaOzel == false && IsMasrafList == true && SingleMasraf.MasrafDovizCinsi != AlisFtrModel.CaridovizSelectedIndex)
                                    {
                                        var doviz = await dovizkuruservices.GetItemAsync(i => i.DovizNo == SingleMasraf.MasrafDovizCinsi);
                                        if (doviz != null && doviz.DovizGuid != System.Guid.Empty)//kur gerçek
                                        {
                                            // The purchase branch uses the same DovizAlis field of
                                            // the rate row as the sales branch. Price 10 with rate
                                            // 30 gives 300 here as well.
                                            MyStokHizMasIsk.BirimFiyat = birimFiyat * doviz.DovizAlis;
                                            MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                                        }
                                    }
                                    if (IsMasrafList == true)
                                    {
                                        #region Masrafdan geldiyse
                                        IskontoMasrafHesapla();
                                        // The next line number is the current highest + 1,
                                        // starting at 1 on an empty list;
                                        // MasrafModel.AlisFaturaModel and AlisFtrModel refer to
                                        // the same instance on this path.
                                        var lastStokSatirNo = MasrafModel.AlisFaturaModel.MySthDetay.Count() == 0 ? 0 : MasrafModel.AlisFaturaModel.MySthDetay.Max(i => i.SthSatirNo);
                                        StokHareketleriDetay newDetail = new StokHareketleriDetay();
                                        newDetail.SthStokKodu = MyStokHizMasIsk.Kod;
                                        newDetail.SthStokIsmi = MyStokHizMasIsk.Isim;
                                        newDetail.SthAciklama = MyStokHizMasIsk.Aciklama1;
                                        newDetail.SthBarkod = "";
                                        newDetail.SthPartiKodu = "";
                                        newDetail.SthLotNo = 0;
                                        newDetail.SthMiktar = MyStokHizMasIsk.Miktar;
                                        newDetail.SthBirimPntr = 1;
                                        newDetail.SthBirimAd = MyStokHizMasIsk.BirimAd;
                                        newDetail.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                                        newDetail.SthTutar = MyStokHizMasIsk.Tutar;
                                        newDetail.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                                        newDetail.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                                        newDetail.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
                                        newDetail.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                                        newDetail.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                                        newDetail.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
                                        newDetail.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                                        newDetail.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                                        newDetail.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
                                        newDetail.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                                        newDetail.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                                        newDetail.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
                                        newDetail.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                                        newDetail.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                                        newDetail.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
                                        newDetail.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                                        newDetail.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                                        newDetail.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
                                        newDetail.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                                        newDetail.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde; ;
                                        newDetail.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar; ;
                                        newDetail.SthYekunToplam = MyStokHizMasIsk.Yekun;
                                        // A new line always gets the highest existing SthSatirNo
                                        // plus 1. With lines numbered 1, 2 and 5, the new line is
                                        // 6.
                                        newDetail.SthSatirNo = lastStokSatirNo + 1;
                                        newDetail.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                                        newDetail.SthNetAgirlik = 0;
                                        newDetail.SthDetayGuid = System.Guid.NewGuid();
                                        newDetail.SthEvrakTarihi = AlisFtrModel.MySthOzet.SthEvrakTarihi;
                                        newDetail.SthEvrakSeri = AlisFtrModel.MySthOzet.SthEvrakSeri;
                                        newDetail.SthEvrakSira = AlisFtrModel.MySthOzet.SthEvrakSira;
                                        newDetail.SthEvrakTipi = AlisFtrModel.MySthOzet.SthEvrakTipi;
                                        newDetail.SthSrmMerkezi = AlisFtrModel.MySthOzet.SthSrmMerkeziKodu;
                                        newDetail.SthProjeKodu = AlisFtrModel.MySthOzet.SthProjeKodu;
                                        newDetail.SthCariKodu = AlisFtrModel.MySthOzet.SthCariKodu;
                                        newDetail.SthCariUnvan = AlisFtrModel.MySthOzet.SthCariUnvani;
                                        newDetail.SthCariDovizCinsi = AlisFtrModel.MySthOzet.SthDovizCinsi;
                                        newDetail.SthCariDovizSembol = AlisFtrModel.MySthOzet.SthDovizSembolu;
                                        newDetail.SthEvrakCinsi = AlisFtrModel.MySthOzet.SthEvrakCinsi;
                                        newDetail.SthNormalIade = AlisFtrModel.MySthOzet.SthNormalIade;
                                        newDetail.SthGirisDepoNo = AlisFtrModel.MySthOzet.SthGirisDepoNo;
                                        newDetail.SthCikisDepoNo = AlisFtrModel.MySthOzet.SthCikisDepoNo;
                                        newDetail.SthSatirTipi = (byte)StokHareketSatirTipi.Masraf;
                                        AlisFtrModel.MySthDetay.Add(newDetail);
                                        #endregion
                                    }
                                    else
                                    {
                                        #region Faturadan geldiyse
                                        IskontoMasrafHesapla();
                                        // First throws if the selected line's Guid is no longer in
                                        // the list.
                                        var editDetail = AlisFtrModel.MySthDetay.First(i => i.SthDetayGuid == AlisFtrModel.SingleSelectSthDetay.SthDetayGuid);
                                        // As on the sales edit path, code, name, description, line
                                        // number and Guid stay as they were; only the values that
                                        // can be changed in the popup and the header fields are
                                        // rewritten.
                                        editDetail.SthMiktar = MyStokHizMasIsk.Miktar;
                                        editDetail.SthBirimPntr = 1;
                                        editDetail.SthBirimAd = MyStokHizMasIsk.BirimAd;
                                        editDetail.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
                                        editDetail.SthTutar = MyStokHizMasIsk.Tutar;
                                        editDetail.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
                                        editDetail.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
                                        editDetail.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
                                        editDetail.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
                                        editDetail.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
                                        editDetail.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
                                        editDetail.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
                                        editDetail.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
                                        editDetail.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
                                        editDetail.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
                                        editDetail.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
                                        editDetail.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
                                        editDetail.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
                                        editDetail.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
                                        editDetail.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
                                        editDetail.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
                                        editDetail.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
                                        editDetail.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
                                        editDetail.SthStokKdvPntr = Convert.ToByte(MyStokHizMasIsk.VergiPntr.Value);
                                        editDetail.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde; ;
                                        editDetail.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar; ;
                                        editDetail.SthYekunToplam = MyStokHizMasIsk.Yekun;
                                        editDetail.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
                                        // SthNetAgirlik is forced to 0 here too, so NetMiktar
                                        // below ignores any weight the line had before.
                                        editDetail.SthNetAgirlik = 0;
                                        editDetail.SthEvrakTarihi = AlisFtrModel.MySthOzet.SthEvrakTarihi;
                                        editDetail.SthEvrakSeri = AlisFtrModel.MySthOzet.SthEvrakSeri;
                                        editDetail.SthEvrakSira = AlisFtrModel.MySthOzet.SthEvrakSira;
                                        editDetail.SthEvrakTipi = AlisFtrModel.MySthOzet.SthEvrakTipi;
                                        editDetail.SthSrmMerkezi = AlisFtrModel.MySthOzet.SthSrmMerkeziKodu;
                                        editDetail.SthProjeKodu = AlisFtrModel.MySthOzet.SthProjeKodu;
                                        editDetail.SthCariKodu = AlisFtrModel.MySthOzet.SthCariKodu;
                                        editDetail.SthCariUnvan = AlisFtrModel.MySthOzet.SthCariUnvani;
                                        editDetail.SthCariDovizCinsi = AlisFtrModel.MySthOzet.SthDovizCinsi;
                                        editDetail.SthCariDovizSembol = AlisFtrModel.MySthOzet.SthDovizSembolu;
                                        editDetail.SthEvrakCinsi = AlisFtrModel.MySthOzet.SthEvrakCinsi;
                                        editDetail.SthNormalIade = AlisFtrModel.MySthOzet.SthNormalIade;
                                        editDetail.SthGirisDepoNo = AlisFtrModel.MySthOzet.SthGirisDepoNo;
                                        editDetail.SthCikisDepoNo = AlisFtrModel.MySthOzet.SthCikisDepoNo;
                                        editDetail.SthSatirTipi = (byte)StokHareketSatirTipi.Masraf;
                                        #endregion
                                    }
                                    // The totals are rebuilt from all lines so that an edited line
                                    // replaces its earlier values.
                                    if (IsMasrafList == true)
                                    {
                                        #region Toplamlar
                                        MasrafModel.AlisFaturaModel.MySthOzet.SthSatirSayisi = MasrafModel.AlisFaturaModel.MySthDetay.Count();
                                        MasrafModel.AlisFaturaModel.MySthOzet.SthAraToplam = MasrafModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthTutar);
                                        MasrafModel.AlisFaturaModel.MySthOzet.SthToplamIskonto = MasrafModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                                        MasrafModel.AlisFaturaModel.MySthOzet.SthToplamMiktar = MasrafModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                                        MasrafModel.AlisFaturaModel.MySthOzet.SthToplamVergi = MasrafModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                                        MasrafModel.AlisFaturaModel.MySthOzet.SthYekun = MasrafModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthYekunToplam);
                                        // ControlIsEnabled turns false as soon as the purchase
                                        // invoice holds one line. A new line from this popup
                                        // always disables the header controls.
                                        MasrafModel.AlisFaturaModel.ControlIsEnabled = MasrafModel.AlisFaturaModel.MySthDetay.Count <= 0;
                                        MasrafModel.AlisFaturaModel.ToplamMiktar = MasrafModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthMiktar);
                                        MasrafModel.AlisFaturaModel.NetMiktar = MasrafModel.AlisFaturaModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                                        #endregion
                                    }
                                    else
                                    {
                                        #region Toplamlar
                                        AlisFtrModel.MySthOzet.SthSatirSayisi = AlisFtrModel.MySthDetay.Count();
                                        AlisFtrModel.MySthOzet.SthAraToplam = AlisFtrModel.MySthDetay.Sum(i => i.SthTutar);
                                        AlisFtrModel.MySthOzet.SthToplamIskonto = AlisFtrModel.MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
                                        AlisFtrModel.MySthOzet.SthToplamMiktar = AlisFtrModel.MySthDetay.Sum(i => i.SthMiktar);
                                        AlisFtrModel.MySthOzet.SthToplamVergi = AlisFtrModel.MySthDetay.Sum(i => i.SthStokKdvTutar);
                                        AlisFtrModel.MySthOzet.SthYekun = AlisFtrModel.MySthDetay.Sum(i => i.SthYekunToplam);
                                        AlisFtrModel.ControlIsEnabled = AlisFtrModel.MySthDetay.Count <= 0;
                                        AlisFtrModel.ToplamMiktar = AlisFtrModel.MySthDetay.Sum(i => i.SthMiktar);
                                        AlisFtrModel.NetMiktar = AlisFtrModel.MySthDetay.Sum(i => i.SthNetAgirlik);
                                        #endregion
                                    }
                                    IsBusy = false;
                                    IsEnable = true;
                                    // Popped only after IsBusy and IsEnable are restored and the
                                    // purchase invoice totals are rebuilt.
                                    await NavigationService.NavigatePopPupPopAsync();
                                    break;
                                }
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
                        }
                    }
                });
            }
        }

        #region Property
        private bool _isDescription;
        /// <summary>
        /// InitializeAsync sets IsDescription only for the two order page types. Nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool IsDescription { get { return _isDescription; } set { _isDescription = value; RaisePropertyChanged(() => IsDescription); } }

        /// <summary>
        /// The getter never returns null; before assignment it creates an empty MasrafHesaplari.
        /// </summary>
        private MasrafHesaplari _singleMasraf;
        public MasrafHesaplari SingleMasraf
        {
            get
            {
                if (_singleMasraf == null) { _singleMasraf = new MasrafHesaplari(); }
                return _singleMasraf;
            }
            // The setter accepts null, and the next get then swaps in an empty MasrafHesaplari.
            // Commands reading MasrafKdvOrani or MasrafDovizCinsi then see that empty instance
            // rather than throwing.
            set { _singleMasraf = value;RaisePropertyChanged(() => SingleMasraf); }
        }

        private KayitSecimSayfalarEnum _sayfa;
        /// <summary>
        /// Sayfa picks the branch in BtnMasrafEkle. InitializeAsync copies it from
        /// MasrafModel.Sayfa, or sets it to the invoice type matching the model passed in.
        /// </summary>
        public KayitSecimSayfalarEnum Sayfa { get { return _sayfa; } set { _sayfa = value; RaisePropertyChanged(() => Sayfa); } }
        public bool BirimFiyatDuzeltme { get { return birimFiyatDuzeltme; } set { birimFiyatDuzeltme = value; RaisePropertyChanged(()=>BirimFiyatDuzeltme); } }

        private StokHizmetMasrafSatirEkle _myStokHizMasIsk;
        /// <summary>
        /// The getter never returns null; before assignment it creates an empty line model.
        /// </summary>
        public StokHizmetMasrafSatirEkle MyStokHizMasIsk
        {
            get
            {
                if (_myStokHizMasIsk == null) { _myStokHizMasIsk = new StokHizmetMasrafSatirEkle(); }
                return _myStokHizMasIsk;
            }
            // Replacing the instance drops every value the entry commands had placed on the old
            // one, and the Num* strings are not refreshed by this setter.
            set { _myStokHizMasIsk = value;RaisePropertyChanged(() => MyStokHizMasIsk); }
        }

        private MobilParams _myparams;
        /// <summary>
        /// Both invoice models stay null unless InitializeAsync assigns them. The save branches
        /// dereference the one that matches Sayfa, so Sayfa and that model must agree.
        /// </summary>
        private FaturaPageViewModel _ftrModel;
        private AlisFaturaPageViewModel _alisFtrModel;

        public FaturaPageViewModel FtrModel { get { return _ftrModel; } set { _ftrModel = value; RaisePropertyChanged(() => FtrModel); } }
        public AlisFaturaPageViewModel AlisFtrModel { get { return _alisFtrModel; } set { _alisFtrModel = value; RaisePropertyChanged(() => AlisFtrModel); } }

        /// <summary>
        /// Until the constructor's background read finishes, this holds a default MobilParams, and
        /// its decimal format is the one used for display.
        /// </summary>
        public MobilParams Myparams { get { if (_myparams == null) { _myparams = new MobilParams(); } return _myparams; } set { _myparams = value; RaisePropertyChanged(() => Myparams); } }
        private bool _isIskonto;
        public bool IsIskonto { get { return _isIskonto; } set { _isIskonto = value; RaisePropertyChanged(() => IsIskonto); } }
        private bool _isMasraf;
        public bool IsMasraf { get { return _isMasraf; } set { _isMasraf = value; RaisePropertyChanged(() => IsMasraf); } }


        /// <summary>
        /// Set in InitializeAsync to decide between appending a line and editing one when the line
        /// is saved.
        /// </summary>
        bool isMasrafList;
        public bool IsMasrafList { get { return isMasrafList; } set { isMasrafList = value; RaisePropertyChanged(() => IsMasrafList); } }


        dalsanor.language.Mobile.MasrafEklePopupPageLanguage langView;
        public dalsanor.language.Mobile.MasrafEklePopupPageLanguage LangView { get { if (langView == null) { langView = new MasrafEklePopupPageLanguage(); } return langView; } set { langView = value; RaisePropertyChanged(() => LangView); } }
        dalsanor.language.Mobile.MasrafEklePopupPageViewModelLanguage langModel;
        public dalsanor.language.Mobile.MasrafEklePopupPageViewModelLanguage LangModel { get { if (langModel == null) { langModel = new MasrafEklePopupPageViewModelLanguage(); } return langModel; } set { langModel = value; RaisePropertyChanged(() => LangModel); } }
        private MasrafListPopupPageViewModel _masrafModel;
        /// <summary>
        /// Set only on the expense-list path. On the invoice-edit paths it keeps its previous
        /// value, and the totals code for IsMasrafList false does not read it.
        /// </summary>
        public MasrafListPopupPageViewModel MasrafModel { get { return _masrafModel; } set { _masrafModel = value; RaisePropertyChanged(() => MasrafModel); } }

        private bool _isVergiAyir;
        /// <summary>
        /// When true, BirimFiyatValueChengedCommand treats the typed price as tax-included. Nothing
        /// in this class assigns it, so it changes only through this setter.
        /// </summary>
        public bool IsVergiAyir { get { return _isVergiAyir; } set { _isVergiAyir = value; RaisePropertyChanged(() => IsVergiAyir); } }
        private string numMiktar;
        /// <summary>
        /// The Num* getters never return null; unset values read as an empty string, so the
        /// IsNullOrEmpty checks elsewhere are tests for empty.
        /// </summary>
        public string NumMiktar { get { if (string.IsNullOrEmpty(numMiktar)) { return ""; } return numMiktar; } 
                                    // Setting null or an empty string both read back as an empty
                                    // string, which TryParse in BtnMasrafEkle rejects.
                                    set { numMiktar = value; RaisePropertyChanged(() => NumMiktar); } }
        private string numBirimFiyat;
        public string NumBirimFiyat { get { if (string.IsNullOrEmpty(numBirimFiyat)) { return ""; } return numBirimFiyat; } 
                                    set { numBirimFiyat = value; RaisePropertyChanged(() => NumBirimFiyat); } }
        private string numTutar;
        public string NumTutar { get { if (string.IsNullOrEmpty(numTutar)) { return ""; } return numTutar; } 
                                    set { numTutar = value; RaisePropertyChanged(() => NumTutar); } }
        private string numIsk1Yuzde;
        public string NumIsk1Yuzde { get { if (string.IsNullOrEmpty(numIsk1Yuzde)) { return ""; } return numIsk1Yuzde; }
                                    set { numIsk1Yuzde = value; RaisePropertyChanged(() => NumIsk1Yuzde); } }
        private string numIsk2Yuzde;
        public string NumIsk2Yuzde { get { if (string.IsNullOrEmpty(numIsk2Yuzde)) { return ""; } return numIsk2Yuzde; } 
                                     set { numIsk2Yuzde = value; RaisePropertyChanged(() => NumIsk2Yuzde); } }
        private string numIsk3Yuzde;
        public string NumIsk3Yuzde { get { if (string.IsNullOrEmpty(numIsk3Yuzde)) { return ""; } return numIsk3Yuzde; }
                                     set { numIsk3Yuzde = value; RaisePropertyChanged(() => NumIsk3Yuzde); } }
        private string numIsk4Yuzde;
        public string NumIsk4Yuzde { get { if (string.IsNullOrEmpty(numIsk4Yuzde)) { return ""; } return numIsk4Yuzde; }
                                     set { numIsk4Yuzde = value; RaisePropertyChanged(() => NumIsk4Yuzde); } }
        private string numIsk5Yuzde;
        public string NumIsk5Yuzde { get { if (string.IsNullOrEmpty(numIsk5Yuzde)) { return ""; } return numIsk5Yuzde; }
                                     set { numIsk5Yuzde = value; RaisePropertyChanged(() => NumIsk5Yuzde); } }
        private string numIsk6Yuzde;
        public string NumIsk6Yuzde { get { if (string.IsNullOrEmpty(numIsk6Yuzde)) { return ""; } return numIsk6Yuzde; }
                                     set { numIsk6Yuzde = value; RaisePropertyChanged(() => NumIsk6Yuzde); } }

        private string numIsk1Tutar;
        /// <summary>
        /// The six NumIsk*Tutar strings are written only by IskontoMasrafHesapla. BtnMasrafEkle
        /// never parses them, because the amounts are recomputed from the percents before the line
        /// is saved.
        /// </summary>
        public string NumIsk1Tutar { get { if (string.IsNullOrEmpty(numIsk1Tutar)) { return ""; } return numIsk1Tutar; }
                                     set { numIsk1Tutar = value; RaisePropertyChanged(() => NumIsk1Tutar); } }
        private string numIsk2Tutar;
        public string NumIsk2Tutar { get { if (string.IsNullOrEmpty(numIsk2Tutar)) { return ""; } return numIsk2Tutar; }
                                     set { numIsk2Tutar = value; RaisePropertyChanged(() => NumIsk2Tutar); } }
        private string numIsk3Tutar;
        public string NumIsk3Tutar { get { if (string.IsNullOrEmpty(numIsk3Tutar)) { return ""; } return numIsk3Tutar; }
                                     set { numIsk3Tutar = value; RaisePropertyChanged(() => NumIsk3Tutar); } }
        private string numIsk4Tutar;
        public string NumIsk4Tutar { get { if (string.IsNullOrEmpty(numIsk4Tutar)) { return ""; } return numIsk4Tutar; }
                                     set { numIsk4Tutar = value; RaisePropertyChanged(() => NumIsk4Tutar); } }
        private string numIsk5Tutar;
        public string NumIsk5Tutar { get { if (string.IsNullOrEmpty(numIsk5Tutar)) { return ""; } return numIsk5Tutar; }
                                     set { numIsk5Tutar = value; RaisePropertyChanged(() => NumIsk5Tutar); } }
        private string numIsk6Tutar;
        public string NumIsk6Tutar { get { if (string.IsNullOrEmpty(numIsk6Tutar)) { return ""; } return numIsk6Tutar; }
                                     set { numIsk6Tutar = value; RaisePropertyChanged(() => NumIsk6Tutar); } }
        #endregion


        /// <summary>
        /// Loads language texts synchronously, then reads the company parameters on the main thread
        /// without awaiting them. Formatting done before that read completes uses the default
        /// parameters.
        /// </summary>
        public MasrafEklePopupPageViewModel(IDataStoreAsync<MasrafHesaplari> _masrafservices, IDialogService _dialogService, IPlgSettingsService _settingsService,
                           dalsanor.architecture.Services.LocalStorage.ILocalStorageService _localFileService, IDataStoreAsync<DovizKurlariBase> _dovizkuruservices)
        {
            // Both switches start off before any binding reads them.
            IsIskonto = false;
            IsMasraf = false;
            masrafservices = _masrafservices;
            dialogService = _dialogService;
            settingsService = _settingsService;
            localFileService = _localFileService;
            dovizkuruservices = _dovizkuruservices;

            // The language texts load synchronously before the parameter read is queued, so
            // LangModel already holds its alert texts when the first command can run.
            LoadLanguage();

            #region Temalar

            Device.BeginInvokeOnMainThread(async () =>
            {
                //SecilenFirma bilgileri okunurken
                var firma = settingsService.GetValueOrDefault("selectedDB", "", null);
                if (!string.IsNullOrWhiteSpace(firma))
                {
                    #region Params
                    // The file name is built from a fixed prefix plus the selected company key.
                    var readparam = await localFileService.ReadFileAsString("MikroDB_V16_" + firma, "param");
                    // Only non-empty file content replaces Myparams. Num* strings that were
                    // already formatted keep the old format until the next edit rewrites them.
                    if (!string.IsNullOrWhiteSpace(readparam)) { Myparams = JsonConvert.DeserializeObject<MobilParams>(readparam); }
                    #endregion
                }
            });
            #endregion
        }

        /// <summary>
        /// Applies the six discounts in cascade, each on the net left by the one before, then adds
        /// tax on the final net. Example: amount 1000, 10% gives 100 (net 900), 5% gives 45 (net
        /// 855), and the other discounts at 0 keep the net at 855. Tax at 20% is 171, so Yekun is
        /// 1026.
        /// </summary>
        public void IskontoMasrafHesapla()
        {
            // Discount 1 is taken from the gross Tutar. With Tutar 0 every amount in the cascade,
            // the tax and Yekun all come out 0.
            MyStokHizMasIsk.Iskonto1Tutar = MyStokHizMasIsk.Tutar * MyStokHizMasIsk.Iskonto1Yuzde / 100;
            MyStokHizMasIsk.Iskonto1SonrasiNettutar = MyStokHizMasIsk.Tutar - MyStokHizMasIsk.Iskonto1Tutar;
            MyStokHizMasIsk.Iskonto2Tutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar * MyStokHizMasIsk.Iskonto2Yuzde / 100;
            MyStokHizMasIsk.Iskonto2SonrasiNettutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar - MyStokHizMasIsk.Iskonto2Tutar;
            // Each step works on the previous net, so two 10% discounts on 1000 give 100 and then
            // 90, a total of 190, not 200. A 0% step passes its net through unchanged.
            MyStokHizMasIsk.Iskonto3Tutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar * MyStokHizMasIsk.Iskonto3Yuzde / 100;
            MyStokHizMasIsk.Iskonto3SonrasiNettutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar - MyStokHizMasIsk.Iskonto3Tutar;
            MyStokHizMasIsk.Iskonto4Tutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar * MyStokHizMasIsk.Iskonto4Yuzde / 100;
            MyStokHizMasIsk.Iskonto4SonrasiNettutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar - MyStokHizMasIsk.Iskonto4Tutar;
            MyStokHizMasIsk.Iskonto5Tutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar * MyStokHizMasIsk.Iskonto5Yuzde / 100;
            MyStokHizMasIsk.Iskonto5SonrasiNettutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar - MyStokHizMasIsk.Iskonto5Tutar;
            MyStokHizMasIsk.Iskonto6Tutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar * MyStokHizMasIsk.Iskonto6Yuzde / 100;
            MyStokHizMasIsk.Iskonto6SonrasiNettutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar - MyStokHizMasIsk.Iskonto6Tutar;

            // Tax is worked out after all discounts, so discounts lower the tax as well.
            MyStokHizMasIsk.VergiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar * MyStokHizMasIsk.VergiYuzde / 100;
            MyStokHizMasIsk.Yekun = MyStokHizMasIsk.Iskonto6SonrasiNettutar + MyStokHizMasIsk.VergiTutar;

            // Only the discount amounts are pushed back to display. Tax and Yekun stay on the
            // model and reach the invoice line when it is saved.
            NumIsk1Tutar = MyStokHizMasIsk.Iskonto1Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk2Tutar = MyStokHizMasIsk.Iskonto2Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk3Tutar = MyStokHizMasIsk.Iskonto3Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk4Tutar = MyStokHizMasIsk.Iskonto4Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk5Tutar = MyStokHizMasIsk.Iskonto5Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
            NumIsk6Tutar = MyStokHizMasIsk.Iskonto6Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
        }
        /// <summary>
        /// Without a stored "language" key nothing is set here, and the lazy LangView and LangModel
        /// getters provide the default texts.
        /// </summary>
        void LoadLanguage()
        {
            // The presence check goes through CrossSettings.Current directly, while the value
            // itself is read through settingsService.
            if (CrossSettings.Current.Contains("language"))
            {
                // The stored value is a JSON list of pages. A page that is missing falls back to
                // the default texts below.
                var language = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null, null));

                // The ?. operator makes a null deserialize result give null for both lookups, so
                // both pages fall back to their default texts.
                var viewLang = language?.FirstOrDefault(i => i.MobilLangPage == "MasrafEklePopupPageLanguage");
                var modelLang = language?.FirstOrDefault(i => i.MobilLangPage == "MasrafEklePopupPageViewModelLanguage");

                // Each page's MobilLangDetail is itself a JSON string that is deserialized a
                // second time into that page's language type.
                LangView = viewLang != null ? JsonConvert.DeserializeObject<MasrafEklePopupPageLanguage>(viewLang.MobilLangDetail) : new MasrafEklePopupPageLanguage();
                LangModel = modelLang != null ? JsonConvert.DeserializeObject<MasrafEklePopupPageViewModelLanguage>(modelLang.MobilLangDetail) : new MasrafEklePopupPageViewModelLanguage();
            }
        }

        /// <summary>
        /// Prepares the line from whichever model opened the popup. The three checks are separate,
        /// and each one applies only to its own navigation data type.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is MasrafListPopupPageViewModel)
                {
                    // IsMasrafList true sends BtnMasrafEkle down the append path and makes it
                    // rebuild the totals on MasrafModel's invoice model.
                    IsMasrafList = true;
                    MasrafModel = (MasrafListPopupPageViewModel)navigationData;

                    #region Masraf Listesinden gelen siparişler igin parametreler
                    // SingleMasraf comes from the chosen expense, and it supplies the code, name,
                    // unit and tax for the new line.
                    Sayfa = MasrafModel.Sayfa;
                    SingleMasraf = MasrafModel.SingleSelectMasraf;
                    // This switch only decides which invoice model to assign. Page types without a
                    // case body leave both FtrModel and AlisFtrModel as they were.
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            IsDescription = true;
                            break;
                        case KayitSecimSayfalarEnum.VerilenSiparis:
                            IsDescription = true;
                            break;
                        // Only the two invoice types assign an invoice model. The save command
                        // needs that model for these page types.
                        case KayitSecimSayfalarEnum.AlisFaturasi:
                            AlisFtrModel = MasrafModel.AlisFaturaModel;
                            break;
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            FtrModel = MasrafModel.FaturaModel;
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
                    // Aciklama1 is not set on this path, so a new line's SthAciklama takes
                    // whatever MyStokHizMasIsk already holds.
                    MyStokHizMasIsk.Kod = SingleMasraf.MasrafKodu;
                    MyStokHizMasIsk.Isim = SingleMasraf.MasrafIsmi;
                    MyStokHizMasIsk.BirimAd = SingleMasraf.MasrafBirim;
                    // A new expense line starts at quantity 1 with unit price 0, so the save
                    // checks reject it until a price is entered.
                    MyStokHizMasIsk.Miktar = 1;
                    // The new-line path sets BirimKatSayi to 0, while the edit paths below set it
                    // to 1.
                    MyStokHizMasIsk.BirimKatSayi = 0;
                    MyStokHizMasIsk.Birimpntr = 1;
                    MyStokHizMasIsk.BirimFiyat = 0;
                    // With price 0 this Tutar is 0, and so is the VergiTutar below.
                    // IskontoMasrafHesapla is not called here, so the discount amounts stay unset
                    // until an entry changes.
                    MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;

                    // VergiPntr comes from the expense definition and is converted to a byte only
                    // when the line is saved.
                    MyStokHizMasIsk.VergiPntr = SingleMasraf.MasrafVergiPntr;
                    MyStokHizMasIsk.VergiYuzde = SingleMasraf.MasrafKdvOrani;
                    MyStokHizMasIsk.VergiTutar = MyStokHizMasIsk.Tutar * MyStokHizMasIsk.VergiYuzde / 100;

                    NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                    #endregion
                }
            }

            if (navigationData != null)
            {
                // Editing an existing sales invoice line copies its stored values, including its
                // own tax rate, instead of taking them from the expense definition.
                if (navigationData is FaturaPageViewModel)
                {
                    // IsMasrafList false makes BtnMasrafEkle find the line by
                    // SingleSelectSthDetay.SthDetayGuid, update it in place, and rebuild the
                    // totals on FtrModel.
                    IsMasrafList = false;

                    FtrModel = (FaturaPageViewModel)navigationData;
                    Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                    // SingleMasraf is the invoice's selected expense.
                    // BirimFiyatValueChengedCommand uses its MasrafKdvOrani when IsVergiAyir is
                    // on, and no currency conversion happens on this path.
                    SingleMasraf = FtrModel.SingleSelectMasrafHesaplari;

                    // SingleSelectSthDetay must already be set on FtrModel before navigation,
                    // because every field below reads from it.
                    MyStokHizMasIsk.Kod = FtrModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = FtrModel.SingleSelectSthDetay.SthStokIsmi;
                    MyStokHizMasIsk.Aciklama1 = FtrModel.SingleSelectSthDetay.SthAciklama;
                    MyStokHizMasIsk.BirimAd = FtrModel.SingleSelectSthDetay.SthBirimAd;
                    MyStokHizMasIsk.Miktar = FtrModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.BirimKatSayi = 1;
                    MyStokHizMasIsk.Birimpntr = 1;
                    MyStokHizMasIsk.BirimFiyat = FtrModel.SingleSelectSthDetay.SthBirimFiyat;
                    // Tutar is copied as stored rather than recomputed from quantity and price, so
                    // the popup opens with the line's saved amount.
                    MyStokHizMasIsk.Tutar = FtrModel.SingleSelectSthDetay.SthTutar;

                    MyStokHizMasIsk.VergiPntr = FtrModel.SingleSelectSthDetay.SthStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = FtrModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = FtrModel.SingleSelectSthDetay.SthStokKdvTutar;

                    NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                }
            }

            if (navigationData != null)
            {
                // Editing an existing purchase invoice line works the same way as editing a sales
                // invoice line, using AlisFtrModel.
                if (navigationData is AlisFaturaPageViewModel)
                {
                    IsMasrafList = false;

                    AlisFtrModel = (AlisFaturaPageViewModel)navigationData;
                    Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                    SingleMasraf = AlisFtrModel.SingleSelectMasrafHesaplari;

                    // Every field here is read from AlisFtrModel.SingleSelectSthDetay, which must
                    // already be set when the popup is opened.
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

            // Returns the base class's task. Nothing in this method is awaited, so all the setup
            // above finishes before that task is returned.
            return base.InitializeAsync(navigationData);
        }
    }
}

/*
 * Validates and stores discount percentages 3 through 6 for the stock-add popup as the user edits
 * each entry field. Each command receives the Entry itself as its parameter and reads its text. It
 * then does one of three things to the matching NumIskNYuzde property and MyStokHizMasIsk
 * percentage: clears them, rejects a value above 100 with an alert and resets to zero, or stores
 * the new value. Every path that changes the stored percentage then calls IskontoMasrafHesapla so
 * amounts derived from the discounts are recomputed. Text that does not parse as a double leaves
 * everything unchanged and skips the recalculation.
 */
namespace dalsanor.mobile.ViewModels.Popup
{
    using dalsanor.architecture.Base;
    using dalsanor.architecture.Services.Dialog;
    using dalsanor.language.Mobile;
    using dalsanor.mobile.Models.Mobil.Base;
    using dalsanor.mobile.Views.Popup;
    using System;
    using System.Windows.Input;
    using Xamarin.Forms;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Forms.PlatformConfiguration;

    public partial class StokEklePopupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Handles edits to the third discount percentage; the getter builds a new Command on every
        /// access, so the command keeps no state of its own between invocations.
        /// </summary>
        public ICommand TxtIsk3YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    // A null parameter, or one that is not an Entry, makes the command do nothing
                    // at all, not even the recalculation.
                    if (o != null)
                    {
                        var e = o as Entry;
                        if (e != null)
                        {
                            // An empty field counts as a zero discount: the entry text,
                            // NumIsk3Yuzde and the model value are all cleared before the shared
                            // recalculation at the end.
                            if (string.IsNullOrEmpty(e.Text))
                            {
                                e.Text = "";
                                NumIsk3Yuzde = "";
                                MyStokHizMasIsk.Iskonto3Yuzde = 0;
                            }
                            else
                            {
                                // The parse uses the current culture, so the accepted decimal
                                // separator follows the device settings; text such as "abc"
                                // returns here and the model keeps its previous percentage.
                                if (!double.TryParse(e.Text, out var yuzde))
                                    return;
                                // Only values strictly above 100 are refused, so "100" passes
                                // while "150" shows the alert and resets the discount to 0; the
                                // alert call is not awaited, so the reset and recalculation run
                                // without waiting for the alert to be closed.
                                if (!string.IsNullOrEmpty(e.Text) && yuzde > 100) {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    e.Text = "";
                                    NumIsk3Yuzde = "";
                                    MyStokHizMasIsk.Iskonto3Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;

                                }
                                // The stored percentage is converted from NumIsk3Yuzde, not from
                                // the local yuzde parsed above.
                                MyStokHizMasIsk.Iskonto3Yuzde = Convert.ToDouble(NumIsk3Yuzde);
                            }

                            // Runs for both the cleared and the accepted case so derived discount
                            // amounts match the stored percentage.
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Same flow as the third-discount command, applied to NumIsk4Yuzde and Iskonto4Yuzde.
        /// </summary>
        public ICommand TxtIsk4YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var e = o as Entry;
                        if (e != null)
                        {
                            if (string.IsNullOrEmpty(e.Text))
                            {
                                e.Text = "";
                                NumIsk4Yuzde = "";
                                MyStokHizMasIsk.Iskonto4Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(e.Text, out var yuzde))
                                    return;
                                // Same strict limit: 100 is kept, anything above it is reset to 0
                                // after the alert is started.
                                if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    e.Text = "";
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
        /// Same flow again, applied to NumIsk5Yuzde and Iskonto5Yuzde.
        /// </summary>
        public ICommand TxtIsk5YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var e = o as Entry;
                        if (e != null)
                        {
                            if (string.IsNullOrEmpty(e.Text))
                            {
                                e.Text = "";
                                NumIsk5Yuzde = "";
                                MyStokHizMasIsk.Iskonto5Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(e.Text, out var yuzde))
                                    return;
                                if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    e.Text = "";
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
        /// Same flow for the sixth discount, using NumIsk6Yuzde and Iskonto6Yuzde.
        /// </summary>
        public ICommand TxtIsk6YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var e = o as Entry;
                        if (e != null)
                        {
                            if (string.IsNullOrEmpty(e.Text))
                            {
                                e.Text = "";
                                NumIsk6Yuzde = "";
                                MyStokHizMasIsk.Iskonto6Yuzde = 0;
                            }
                            else
                            {
                                if (!double.TryParse(e.Text, out var yuzde))
                                    return;
                                if (!string.IsNullOrEmpty(e.Text) && yuzde > 100)
                                {
                                    dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                    e.Text = "";
                                    NumIsk6Yuzde = "";
                                    MyStokHizMasIsk.Iskonto6Yuzde = 0;
                                    IskontoMasrafHesapla();
                                    return;

                                }
                                // As with the other levels, this value comes from NumIsk6Yuzde
                                // rather than from the parsed entry text.
                                MyStokHizMasIsk.Iskonto6Yuzde = Convert.ToDouble(NumIsk6Yuzde);
                            }

                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
    }
}

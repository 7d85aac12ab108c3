using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.language;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil.Base;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.KayitSecim
{
    public partial class StokEklePageViewModel : ViewModelBase
    {
        /// <summary>
        /// Each getter access builds a new Command, so a binding gets a fresh instance per read.
        /// The parameter is expected to be the Entry itself, since the handler both reads and
        /// writes its Text.
        /// </summary>
        public ICommand TxtIsk4YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var myObj = o as Entry;

                        if (myObj != null)
                        {
                            if (string.IsNullOrEmpty(myObj.Text))
                            {
                                myObj.Text = "";
                                // The bound text, the Entry text and the stored discount are all
                                // reset together, so the field, the model and the totals agree on
                                // zero.
                                NumIsk4Yuzde = "";
                                MyStokHizMasIsk.Iskonto4Yuzde = 0;
                            }
                            else if (!string.IsNullOrEmpty(myObj.Text) && Convert.ToDouble(myObj.Text) > 100)
                            {
                                // The alert is not awaited, so the field is cleared and the method
                                // returns while the dialog is still showing.
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                myObj.Text = "";
                                NumIsk4Yuzde = "";
                                MyStokHizMasIsk.Iskonto4Yuzde = 0;
                                // Returning here skips IskontoMasrafHesapla, so totals are not
                                // recalculated after an over-100 value. Any earlier discount was
                                // already set to zero on the line above.
                                return;
                            }
                            else
                                MyStokHizMasIsk.Iskonto4Yuzde = Convert.ToDouble(NumIsk4Yuzde);

                            // Reached for both the cleared case and an accepted value of 0 to 100.
                            // For example, 12.5 is stored as 12.5 and the totals are recomputed.
                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Same rules as the fourth discount, applied to Iskonto5Yuzde and NumIsk5Yuzde. A value of
        /// exactly 100 is accepted; only values above it are rejected.
        /// </summary>
        public ICommand TxtIsk5YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var myObj = o as Entry;

                        if (myObj != null)
                        {
                            if (string.IsNullOrEmpty(myObj.Text))
                            {
                                myObj.Text = "";
                                NumIsk5Yuzde = "";
                                MyStokHizMasIsk.Iskonto5Yuzde = 0;
                            }
                            else if (!string.IsNullOrEmpty(myObj.Text) && Convert.ToDouble(myObj.Text) > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                myObj.Text = "";
                                NumIsk5Yuzde = "";
                                MyStokHizMasIsk.Iskonto5Yuzde = 0;
                                return;
                            }
                            else
                                MyStokHizMasIsk.Iskonto5Yuzde = Convert.ToDouble(NumIsk5Yuzde);

                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Same rules again for the sixth discount. Keep all three handlers in step when the
        /// validation changes.
        /// </summary>
        public ICommand TxtIsk6YuzdeValueChengedCommand
        {
            get
            {
                return new Command(o =>
                {
                    if (o != null)
                    {
                        var myObj = o as Entry;

                        if (myObj != null)
                        {
                            if (string.IsNullOrEmpty(myObj.Text))
                            {
                                myObj.Text = "";
                                NumIsk6Yuzde = "";
                                MyStokHizMasIsk.Iskonto6Yuzde = 0;
                            }
                            else if (!string.IsNullOrEmpty(myObj.Text) && Convert.ToDouble(myObj.Text) > 100)
                            {
                                dialogService.ShowAlertAsync(LangModel.IskDegeriBuyukMsj, LangModel.IskDegeriBuyukTitle, LangModel.IskDegeriBuyukBtn);
                                myObj.Text = "";
                                NumIsk6Yuzde = "";
                                MyStokHizMasIsk.Iskonto6Yuzde = 0;
                                return;
                            }
                            else
                                MyStokHizMasIsk.Iskonto6Yuzde = Convert.ToDouble(NumIsk6Yuzde);

                            IskontoMasrafHesapla();
                        }
                    }
                });
            }
        }
    }
}

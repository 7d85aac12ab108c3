/*
 * Handles a TepsiHareketleri record in one of two modes, chosen by InitializeAsync. Opened with an
 * AlinanSiparisPageViewModel, it works in order mode: the record is prefilled from the order's
 * date, customer, document series and quantities, and saving hands the record back to the order's
 * view model instead of storing it. With any other navigation data it works standalone: the
 * customer and document lookups open, and saving writes the record through the tepsi store and
 * then starts a new blank record. Every command branches on whether MySipModel is null.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class TepsiTakipPopupPageViewModel : ViewModelBase
    {
        private readonly IDataStoreAsync<TepsiHareketleri> tepsiharservices;
        private readonly IDialogService dialogservice;

        private TepsiHareketleri myTepsiHar;
        private AlinanSiparisPageViewModel mySipModel;
        private bool controlIsVisible;
        /// <summary>
        /// Starts true, so standalone mode keeps the date and customer inputs enabled; order mode
        /// sets it false.
        /// </summary>
        private bool controlIsEnabled = true;

        public TepsiHareketleri MyTepsiHar
        {
            get
            {
                if (myTepsiHar == null)
                {
                    myTepsiHar = new TepsiHareketleri();
                }

                return myTepsiHar;
            }
            set
            {
                myTepsiHar = value;
                RaisePropertyChanged(() => MyTepsiHar);
            }
        }

        public AlinanSiparisPageViewModel MySipModel
        {
            get
            {
                return mySipModel;
            }
            set
            {
                mySipModel = value;
                RaisePropertyChanged(() => MySipModel);
            }
        }

        /// <summary>
        /// True only in order mode, as set by InitializeAsync.
        /// </summary>
        public bool ControlIsVisible
        {
            get
            {
                return controlIsVisible;
            }
            set
            {
                controlIsVisible = value;
                RaisePropertyChanged(() => ControlIsVisible);
            }
        }

        /// <summary>
        /// The date and the customer pickers are used only in standalone mode; in order mode they
        /// come from the order.
        /// </summary>
        public bool ControlIsEnabled
        {
            get
            {
                return controlIsEnabled;
            }
            set
            {
                controlIsEnabled = value;
                RaisePropertyChanged(() => ControlIsEnabled);
            }
        }

        /// <summary>
        /// Only closes the popup in order mode; in standalone mode the command does nothing.
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (MySipModel != null)
                    {
                        await NavigationService.NavigatePopPupPopAsync();
                    }
                });
            }
        }

        /// <summary>
        /// The customer lookup opens only in standalone mode, with this view model passed as
        /// navigation data.
        /// </summary>
        public ICommand GoCariCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (MySipModel == null)
                    {
                        await NavigationService.NavigateToPopupAsync<CariListPopupPageViewModel>(this);
                    }
                });
            }
        }

        public ICommand BtnSaklaCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // In order mode the entered quantities are copied onto the order: FirmaGiren
                    // goes to TeslimAlinanMiktar and MusteriCikan to TeslimEdilenMiktar. The
                    // record is then stamped, marked as not sent, linked to the order's series and
                    // number, and assigned to MyTepsiHareket. It is not written to the tepsi store
                    // in this branch.
                    if (MySipModel != null)
                    {
                        MySipModel.MySiparis.TepsiTeslimAlinanMiktar = MyTepsiHar.TepsiHarFirmaGiren;
                        MySipModel.MySiparis.TepsiTeslimEdilenMiktar = MyTepsiHar.TepsiHarMusteriCikan;
                        MyTepsiHar.TepsiHarCreateDate = DateTime.Now;
                        MyTepsiHar.TepsiHarUpdateDate = DateTime.Now;
                        MyTepsiHar.MikroyaGonderildi = false;
                        MyTepsiHar.TepsiHarSiparisSeri = MySipModel.MySiparis.SiparisEvrakSeri;
                        MyTepsiHar.TepsiHarSiparisSira = MySipModel.MySiparis.SiparisEvrakSira;
                        MySipModel.MyTepsiHareket = MyTepsiHar;
                        await NavigationService.NavigatePopPupPopAsync();
                    }
                    else
                    {
                        // In standalone mode a positive Id marks an already stored record, so only
                        // its update time changes; a new record gets both timestamps.
                        if (MyTepsiHar.Id > 0)
                        {
                            MyTepsiHar.TepsiHarUpdateDate = DateTime.Now;
                        }
                        else
                        {
                            MyTepsiHar.TepsiHarCreateDate = DateTime.Now;
                            MyTepsiHar.TepsiHarUpdateDate = DateTime.Now;
                        }

                        // Standalone records carry no order link, so the series is emptied and the
                        // number is set to 0.
                        MyTepsiHar.TepsiHarSiparisSeri = "";
                        MyTepsiHar.TepsiHarSiparisSira = 0;
                        MyTepsiHar.MikroyaGonderildi = false;

                        // The record is passed to AddItemAsync whether it is new or existing. On
                        // success the alert is shown and MyTepsiHar is replaced so the form
                        // clears. On a false result nothing is shown and the entered values stay.
                        var kaydedildi = await tepsiharservices.AddItemAsync(MyTepsiHar);

                        if (kaydedildi)
                        {
                            await dialogservice.ShowAlertAsync("Kayıt İşlemi Başarılı", "Bilgi", "Tamam");
                            MyTepsiHar = new TepsiHareketleri();
                        }
                    }
                });
            }
        }

        public ICommand BtnEvrakGetirCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The document lookup opens only in standalone mode.
                    if (MySipModel == null)
                    {
                        await NavigationService.NavigateToPopupAsync<RprTepsiTakipHarPopupPageViewModel>(this);
                    }
                });
            }
        }

        #region MyRegion 
        public TepsiTakipPopupPageViewModel(IDataStoreAsync<TepsiHareketleri> _tepsiharservices,
                                            IDialogService _dialogservice)
        {
            tepsiharservices = _tepsiharservices;
            dialogservice = _dialogservice;
        }

        public override Task InitializeAsync(object navigationData)
        {
            // Order mode disables the date and customer inputs and shows the controls used only in
            // that mode.
            if (navigationData is AlinanSiparisPageViewModel sipModel)
            {
                ControlIsVisible = true;
                ControlIsEnabled = false;
                MySipModel = sipModel;
                // Queued on the main thread and not awaited, so InitializeAsync returns before the
                // record is prefilled.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Looks up a stored record with the same order series and number. A match with
                    // a positive Id is attached to the order's view model, while MyTepsiHar is
                    // still filled from the order's own values below.
                    var gettepsihar = await tepsiharservices.GetItemAsync(i => i.TepsiHarSiparisSeri == MySipModel.MySiparis.SiparisEvrakSeri && i.TepsiHarSiparisSira == MySipModel.MySiparis.SiparisEvrakSira);

                    if (gettepsihar != null)
                    {
                        if (gettepsihar.Id > 0)
                        {
                            MySipModel.MyTepsiHareket = gettepsihar;
                        }
                    }

                    MyTepsiHar.TepsiHarTarih = MySipModel.MySiparis.SiparisTarih;
                    MyTepsiHar.TepsiHarCariKodu = MySipModel.MySiparis.SiparisCariKodu;
                    MyTepsiHar.TepsiHarCariUnvan = MySipModel.MySiparis.SiparisCariUnvani;
                    MyTepsiHar.TepsiHarSiparisSeri = MySipModel.MySiparis.SiparisEvrakSeri;
                    MyTepsiHar.TepsiHarSiparisSira = MySipModel.MySiparis.SiparisEvrakSira;
                    MyTepsiHar.TepsiHarFirmaGiren = MySipModel.MySiparis.TepsiTeslimAlinanMiktar;
                    MyTepsiHar.TepsiHarMusteriCikan = MySipModel.MySiparis.TepsiTeslimEdilenMiktar;
                });
            }
            else
            {
                // In standalone mode ControlIsEnabled keeps its initial true.
                ControlIsVisible = false;
            }

            return base.InitializeAsync(navigationData);
        }
        #endregion
    }
}

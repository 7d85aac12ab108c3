/*
 * Provides the texts for a page that moves stock between two depots, as bindable string properties
 * with Turkish defaults. The properties cover the page title, three tab headers, document fields,
 * the two depot pickers, a row of filter buttons, a search placeholder and the column and summary
 * labels. Each setter stores the value and then raises PropertyChanged with the property's own
 * name, so a bound view refreshes just that text. Setters never compare old and new values, so
 * reassigning an identical text still raises the event. All properties start from field
 * initializers, which makes a new instance usable without any setup call.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class DepolarArasiSevkPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults come from field initializers, so they are in place before any listener can
        /// subscribe, and setting them raises no event.
        /// </summary>
        private string pageTitle = "Depolar Arası Sevk";
        public string PageTitle
        {
            get { return pageTitle; }
            set
            {
                pageTitle = value;
                // Bindings match on this exact name, which nameof keeps in step with the property.
                // A literal that drifted from the property name would leave the title stale after
                // a change.
                OnPropertyChanged(nameof(PageTitle));
            }
        }

        /// <summary>
        /// TabViewFisBilgisi, TabViewListe and TabViewOnizleme supply three separate header texts.
        /// Each is updated and notified on its own.
        /// </summary>
        private string tabViewFisBilgisi = "Fiş Bilgisi";
        public string TabViewFisBilgisi
        {
            get { return tabViewFisBilgisi; }
            set
            {
                tabViewFisBilgisi = value;
                OnPropertyChanged(nameof(TabViewFisBilgisi));
            }
        }

        private string evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get { return evrakTarihi; }
            set
            {
                evrakTarihi = value;
                OnPropertyChanged(nameof(EvrakTarihi));
            }
        }

        /// <summary>
        /// PickerHedefDepoSeciniz and PickerKaynakDepoSeciniz hold separate texts for the target
        /// and source pickers. Assigning one leaves the other untouched.
        /// </summary>
        private string pickerHedefDepoSeciniz = "Hedef Depo";
        public string PickerHedefDepoSeciniz
        {
            get { return pickerHedefDepoSeciniz; }
            set
            {
                pickerHedefDepoSeciniz = value;
                OnPropertyChanged(nameof(PickerHedefDepoSeciniz));
            }
        }

        private string pickerKaynakDepoSeciniz = "Kaynak Depo";
        public string PickerKaynakDepoSeciniz
        {
            get { return pickerKaynakDepoSeciniz; }
            set
            {
                pickerKaynakDepoSeciniz = value;
                OnPropertyChanged(nameof(PickerKaynakDepoSeciniz));
            }
        }

        private string evrakSeri = "Evrak Seri";
        public string EvrakSeri
        {
            get { return evrakSeri; }
            set
            {
                evrakSeri = value;
                OnPropertyChanged(nameof(EvrakSeri));
            }
        }

        private string evrakNo = "Evrak No";
        public string EvrakNo
        {
            get { return evrakNo; }
            set
            {
                evrakNo = value;
                OnPropertyChanged(nameof(EvrakNo));
            }
        }

        /// <summary>
        /// This is a single button caption. Its setter only changes the displayed text and triggers
        /// no document lookup.
        /// </summary>
        private string btnEvrakGetir = "Evrak Getir";
        public string BtnEvrakGetir
        {
            get { return btnEvrakGetir; }
            set
            {
                btnEvrakGetir = value;
                OnPropertyChanged(nameof(BtnEvrakGetir));
            }
        }

        private string tabViewListe = "Liste";
        public string TabViewListe
        {
            get { return tabViewListe; }
            set
            {
                tabViewListe = value;
                OnPropertyChanged(nameof(TabViewListe));
            }
        }

        /// <summary>
        /// BtnStokKodIsim through BtnBarkod form six caption properties that follow the same
        /// pattern. Each has its own field, so captions can be replaced one at a time.
        /// </summary>
        private string btnStokKodIsim = "Stok Kod İsim";
        public string BtnStokKodIsim
        {
            get { return btnStokKodIsim; }
            set
            {
                btnStokKodIsim = value;
                OnPropertyChanged(nameof(BtnStokKodIsim));
            }
        }

        private string btnStokAnaGrup = "Stok Ana Grup";
        public string BtnStokAnaGrup
        {
            get { return btnStokAnaGrup; }
            set
            {
                btnStokAnaGrup = value;
                OnPropertyChanged(nameof(BtnStokAnaGrup));
            }
        }

        private string btnStokAltGrup = "Stok Alt Grup";
        public string BtnStokAltGrup
        {
            get { return btnStokAltGrup; }
            set
            {
                btnStokAltGrup = value;
                OnPropertyChanged(nameof(BtnStokAltGrup));
            }
        }

        private string btnStokMarka = "Stok Marka";
        public string BtnStokMarka
        {
            get { return btnStokMarka; }
            set
            {
                btnStokMarka = value;
                OnPropertyChanged(nameof(BtnStokMarka));
            }
        }

        private string btnStokReyon = "Stok Reyon";
        public string BtnStokReyon
        {
            get { return btnStokReyon; }
            set
            {
                btnStokReyon = value;
                OnPropertyChanged(nameof(BtnStokReyon));
            }
        }

        private string btnBarkod = "Barkod";
        public string BtnBarkod
        {
            get { return btnBarkod; }
            set
            {
                btnBarkod = value;
                OnPropertyChanged(nameof(BtnBarkod));
            }
        }

        /// <summary>
        /// The slash is part of the text itself and is shown exactly as stored, because the setter
        /// applies no formatting.
        /// </summary>
        private string txtAramaFiltre = "Kod/İsim";
        public string TxtAramaFiltre
        {
            get { return txtAramaFiltre; }
            set
            {
                txtAramaFiltre = value;
                OnPropertyChanged(nameof(TxtAramaFiltre));
            }
        }

        private string lblGrupKodu = "Grup Kodu";
        public string LblGrupKodu
        {
            get { return lblGrupKodu; }
            set
            {
                lblGrupKodu = value;
                OnPropertyChanged(nameof(LblGrupKodu));
            }
        }

        private string tabViewOnizleme = "Önizleme";
        public string TabViewOnizleme
        {
            get { return tabViewOnizleme; }
            set
            {
                tabViewOnizleme = value;
                OnPropertyChanged(nameof(TabViewOnizleme));
            }
        }

        /// <summary>
        /// LblSatirSayisi and LblToplamMiktar hold only label captions. The counts and totals
        /// themselves are not kept in this class.
        /// </summary>
        private string lblSatirSayisi = "Satır Sayısı";
        public string LblSatirSayisi
        {
            get { return lblSatirSayisi; }
            set
            {
                lblSatirSayisi = value;
                OnPropertyChanged(nameof(LblSatirSayisi));
            }
        }

        private string lblToplamMiktar = "Toplam Miktar";
        public string LblToplamMiktar
        {
            get { return lblToplamMiktar; }
            set
            {
                lblToplamMiktar = value;
                OnPropertyChanged(nameof(LblToplamMiktar));
            }
        }

        private string lblStokKodu = "Stok Kodu";
        public string LblStokKodu
        {
            get { return lblStokKodu; }
            set
            {
                lblStokKodu = value;
                OnPropertyChanged(nameof(LblStokKodu));
            }
        }

        private string lblSevkMiktar = "Sevk Miktar";
        public string LblSevkMiktar
        {
            get { return lblSevkMiktar; }
            set
            {
                lblSevkMiktar = value;
                OnPropertyChanged(nameof(LblSevkMiktar));
            }
        }

        private string lblPartiKodu = "Parti Kodu";
        public string LblPartiKodu
        {
            get { return lblPartiKodu; }
            set
            {
                lblPartiKodu = value;
                OnPropertyChanged(nameof(LblPartiKodu));
            }
        }

        private string lblLotNo = "Lot No";
        public string LblLotNo
        {
            get { return lblLotNo; }
            set
            {
                lblLotNo = value;
                OnPropertyChanged(nameof(LblLotNo));
            }
        }

        private string lblPersonelKodu = "Personel Kodu";
        public string LblPersonelKodu
        {
            get { return lblPersonelKodu; }
            set
            {
                lblPersonelKodu = value;
                OnPropertyChanged(nameof(LblPersonelKodu));
            }
        }

        /// <summary>
        /// The property name LblPerosnelIsmi is what bindings must use. Changing its spelling means
        /// updating every binding that refers to it, and nameof in the setter follows the rename
        /// automatically.
        /// </summary>
        private string lblPerosnelIsmi = "Personel Adı";
        public string LblPerosnelIsmi
        {
            get { return lblPerosnelIsmi; }
            set
            {
                lblPerosnelIsmi = value;
                OnPropertyChanged(nameof(LblPerosnelIsmi));
            }
        }

        /// <summary>
        /// This is null when nothing is subscribed, which is why OnPropertyChanged uses the
        /// null-conditional operator.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Callers here always pass nameof explicitly. CallerMemberName would fill in the calling
        /// member's name only if the argument were left out. Overriding this method in a subclass
        /// changes how every property of this class notifies.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // When no handler is attached, the ?. operator skips the call. Otherwise each handler
            // receives this instance as sender and a new PropertyChangedEventArgs holding the
            // property name.
            PropertyChanged ?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

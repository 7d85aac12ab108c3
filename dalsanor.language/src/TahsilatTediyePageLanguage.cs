/*
 * Holds the display texts for a receipt page as bindable string properties, each starting with a
 * built-in Turkish default. Every setter stores the new text in its backing field and then calls
 * OnPropertyChanged with that property's own name, so a bound view rereads only the one label that
 * changed. No property reads or depends on another, so they can be assigned in any order.
 * Switching the page to other wording is just a series of assignments. Setters do no checks: null,
 * an empty string or the same text as before is stored and still raises the event.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// There is no constructor logic. A new instance shows the defaults below until a setter
    /// replaces them, and each instance keeps its own field values, so changing one instance leaves
    /// the others unchanged.
    /// </summary>
    public class TahsilatTediyePageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Two separate title fields exist, so assigning PageTitleTahsilat leaves PageTitleTediye
        /// untouched, and each raises its own change notification.
        /// </summary>
        private string pageTitleTahsilat = "TAHSİLAT MAKBUZU";
        public string PageTitleTahsilat
        {
            get { return pageTitleTahsilat; }
            set
            {
                pageTitleTahsilat = value;
                // The name is given with nameof instead of relying on the CallerMemberName
                // default. Both give "PageTitleTahsilat" here, but nameof stays correct if this
                // call is moved into a helper.
                OnPropertyChanged(nameof(PageTitleTahsilat));
            }
        }

        private string pageTitleTediye = "TEDİYE MAKBUZU";
        public string PageTitleTediye
        {
            get { return pageTitleTediye; }
            set
            {
                pageTitleTediye = value;
                OnPropertyChanged(nameof(PageTitleTediye));
            }
        }

        /// <summary>
        /// Every property from here down follows the same pattern: a private field holding the
        /// default text and a public property whose setter writes the field before notifying.
        /// </summary>
        private string tabfisBilgisiTitle = "Fiş Bilgisi";
        public string TabfisBilgisiTitle
        {
            get { return tabfisBilgisiTitle; }
            set
            {
                tabfisBilgisiTitle = value;
                OnPropertyChanged(nameof(TabfisBilgisiTitle));
            }
        }


        private string evrakTipiSeciniz = "Evrak Tipi Seçiniz";
        public string EvrakTipiSeciniz
        {
            get { return evrakTipiSeciniz; }
            set
            {
                evrakTipiSeciniz = value;
                OnPropertyChanged(nameof(EvrakTipiSeciniz));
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
        /// A setter raises the event after the field is written, so a handler that reads the
        /// property back, such as EvrakSeri, already sees the new value.
        /// </summary>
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

        private string evrakSiraNo = "Evrak Sıra";
        public string EvrakSiraNo
        {
            get { return evrakSiraNo; }
            set
            {
                evrakSiraNo = value;
                OnPropertyChanged(nameof(EvrakSiraNo));
            }
        }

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

        /// <summary>
        /// Changing CariKodu notifies only "CariKodu". Views bound to CariUnvan or any other label
        /// do not refresh.
        /// </summary>
        private string cariKodu = "Cari Kodu";
        public string CariKodu
        {
            get { return cariKodu; }
            set
            {
                cariKodu = value;
                OnPropertyChanged(nameof(CariKodu));
            }
        }

        private string cariUnvan = "Cari Ünvanı";
        public string CariUnvan
        {
            get { return cariUnvan; }
            set
            {
                cariUnvan = value;
                OnPropertyChanged(nameof(CariUnvan));
            }
        }

        private string dovizCinsiSeciniz = "Döviz Cinsi Seçiniz";
        public string DovizCinsiSeciniz
        {
            get { return dovizCinsiSeciniz; }
            set
            {
                dovizCinsiSeciniz = value;
                OnPropertyChanged(nameof(DovizCinsiSeciniz));
            }
        }

        private string sorumlulukMerkezi = "Sorumluluk Merkezi";
        public string SorumlulukMerkezi
        {
            get { return sorumlulukMerkezi; }
            set
            {
                sorumlulukMerkezi = value;
                OnPropertyChanged(nameof(SorumlulukMerkezi));
            }
        }

        private string projeKodu = "Proje Kodu";
        public string ProjeKodu
        {
            get { return projeKodu; }
            set
            {
                projeKodu = value;
                OnPropertyChanged(nameof(ProjeKodu));
            }
        }

        /// <summary>
        /// TabFisDetay and TabOnizleme are independent texts like all the others. Renaming one tab
        /// does not affect the rest.
        /// </summary>
        private string tabFisDetay = "Detay";
        public string TabFisDetay
        {
            get { return tabFisDetay; }
            set
            {
                tabFisDetay = value;
                OnPropertyChanged(nameof(TabFisDetay));
            }
        }


        private string pickerHareketCinsiTitle = "Hareket Cinsi";
        public string PickerHareketCinsiTitle
        {
            get { return pickerHareketCinsiTitle; }
            set
            {
                pickerHareketCinsiTitle = value;
                OnPropertyChanged(nameof(PickerHareketCinsiTitle));
            }
        }

        private string vade = "Vade";
        public string Vade
        {
            get { return vade; }
            set
            {
                vade = value;
                OnPropertyChanged(nameof(Vade));
            }
        }

        private string kasaBankaKodu = "Kasa Banka Kodu";
        public string KasaBankaKodu
        {
            get { return kasaBankaKodu; }
            set
            {
                kasaBankaKodu = value;
                OnPropertyChanged(nameof(KasaBankaKodu));
            }
        }

        private string kasaBankaIsmi = "Kasa Banka İsmi";
        public string KasaBankaIsmi
        {
            get { return kasaBankaIsmi; }
            set
            {
                kasaBankaIsmi = value;
                OnPropertyChanged(nameof(KasaBankaIsmi));
            }
        }

        /// <summary>
        /// Aciklama and OnizlemeLstAciklama start with the same text but are distinct fields.
        /// Setting Aciklama to "X" leaves OnizlemeLstAciklama as "Açıklama", and only the
        /// "Aciklama" event fires.
        /// </summary>
        private string aciklama = "Açıklama";
        public string Aciklama
        {
            get { return aciklama; }
            set
            {
                aciklama = value;
                OnPropertyChanged(nameof(Aciklama));
            }
        }


        /// <summary>
        /// Tutar and OnizlemeLstTutar likewise share a default but not storage, so both must be
        /// assigned to change every place that shows this word.
        /// </summary>
        private string tutar = "Tutar";
        public string Tutar
        {
            get { return tutar; }
            set
            {
                tutar = value;
                OnPropertyChanged(nameof(Tutar));
            }
        }


        private string btnEkleTitle = "Ekle";
        public string BtnEkleTitle
        {
            get { return btnEkleTitle; }
            set
            {
                btnEkleTitle = value;
                OnPropertyChanged(nameof(BtnEkleTitle));
            }
        }


        private string tabOnizleme = "Önizleme";
        public string TabOnizleme
        {
            get { return tabOnizleme; }
            set
            {
                tabOnizleme = value;
                OnPropertyChanged(nameof(TabOnizleme));
            }
        }

        /// <summary>
        /// The three OnizlemeLst texts are separate labels with no link to the totals texts further
        /// down.
        /// </summary>
        private string onizlemeLstcinsi = "Cinsi";
        public string OnizlemeLstcinsi
        {
            get { return onizlemeLstcinsi; }
            set
            {
                onizlemeLstcinsi = value;
                OnPropertyChanged(nameof(OnizlemeLstcinsi));
            }
        }

        private string onizlemeLstAciklama = "Açıklama";
        public string OnizlemeLstAciklama
        {
            get { return onizlemeLstAciklama; }
            set
            {
                onizlemeLstAciklama = value;
                OnPropertyChanged(nameof(OnizlemeLstAciklama));
            }
        }

        private string onizlemeLstTutar = "Tutar";
        public string OnizlemeLstTutar
        {
            get { return onizlemeLstTutar; }
            set
            {
                onizlemeLstTutar = value;
                OnPropertyChanged(nameof(OnizlemeLstTutar));
            }
        }


        /// <summary>
        /// The five totals texts are plain labels. Nothing here computes or formats an amount; only
        /// the caption strings are stored.
        /// </summary>
        private string onizlemeNakitToplam = "Nakit Toplam";
        public string OnizlemeNakitToplam
        {
            get { return onizlemeNakitToplam; }
            set
            {
                onizlemeNakitToplam = value;
                OnPropertyChanged(nameof(OnizlemeNakitToplam));
            }
        }

        private string onizlemeCekToplam = "Çek Toplam";
        public string OnizlemeCekToplam
        {
            get { return onizlemeCekToplam; }
            set
            {
                onizlemeCekToplam = value;
                OnPropertyChanged(nameof(OnizlemeCekToplam));
            }
        }

        private string onizlemeSenetToplam = "Senet Toplam";
        public string OnizlemeSenetToplam
        {
            get { return onizlemeSenetToplam; }
            set
            {
                onizlemeSenetToplam = value;
                OnPropertyChanged(nameof(OnizlemeSenetToplam));
            }
        }

        /// <summary>
        /// The default is stored exactly as written, abbreviation included. Getters return the
        /// field unchanged.
        /// </summary>
        private string onizlemeKrediKartiToplam = "K.Kartı Toplam";
        public string OnizlemeKrediKartiToplam
        {
            get { return onizlemeKrediKartiToplam; }
            set
            {
                onizlemeKrediKartiToplam = value;
                OnPropertyChanged(nameof(OnizlemeKrediKartiToplam));
            }
        }

        private string onizlemeGenelToplam = "Genel Toplam";
        public string OnizlemeGenelToplam
        {
            get { return onizlemeGenelToplam; }
            set
            {
                onizlemeGenelToplam = value;
                OnPropertyChanged(nameof(OnizlemeGenelToplam));
            }
        }

        /// <summary>
        /// The event is null until a handler subscribes. Every setter raises it through
        /// OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived class can intercept or extend notification. With no argument, the
        /// compiler fills propertyName with the calling member's name. Inside a setter that is the
        /// property name, so calls with or without nameof match.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising when nobody is subscribed, which avoids a
            // NullReferenceException. Handlers run synchronously on the setter's thread, in
            // subscription order, and each call gets a new PropertyChangedEventArgs carrying the
            // name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

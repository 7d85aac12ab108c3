/*
 * Holds the display texts for one page, each kept in a private string field that starts with a
 * Turkish default and is read or replaced through a matching public property. Every setter first
 * stores the new text and then calls OnPropertyChanged, inherited from DalsanorLangBase, with the
 * property's own name. The properties share no state and none reads another, so they can be set in
 * any order. Nothing here loads, checks or translates the text: a value is held exactly as it was
 * assigned.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// The inherited OnPropertyChanged is the only base member used here, and every setter below
    /// calls it with one string argument.
    /// </summary>
    public class AlinanSiparisOnaylamaPageLanguage:DalsanorLangBase
    {
        /// <summary>
        /// The body is empty because all default texts come from the field initializers, which run
        /// before this body, so a new instance already returns every default.
        /// </summary>
        public AlinanSiparisOnaylamaPageLanguage()
        {

        }

        /// <summary>
        /// Private backing field, written only by the PageTitle setter, so every change made
        /// through the class is followed by the OnPropertyChanged call.
        /// </summary>
        string _pageTitle = "Sipariş Listesi";
        public string PageTitle
        {
            get { return _pageTitle; }
            // There is no equality check: assigning the same text again still calls
            // OnPropertyChanged. Null is stored as given, and the getter then returns null.
            set
            {
                // The field is set before the call, so anything reading PageTitle during
                // OnPropertyChanged sees the new text; for example, assigning "Orders" makes
                // _pageTitle "Orders" and then calls OnPropertyChanged("PageTitle").
                _pageTitle = value;
                // nameof ties the argument to the property at compile time, so renaming PageTitle
                // also renames the string passed here and the two cannot drift apart.
                OnPropertyChanged(nameof(PageTitle));
            }
        }
        string _pageMenuGuncelle = "Güncelle";
        public string PageMenuGuncelle
        {
            get { return _pageMenuGuncelle; }
            set
            {
                _pageMenuGuncelle = value;
                OnPropertyChanged(nameof(PageMenuGuncelle));
            }
        }

        string _ilkTarih = "İlk Tarih";
        public string IlkTarih
        {
            get { return _ilkTarih; }
            set
            {
                _ilkTarih = value;
                OnPropertyChanged(nameof(IlkTarih));
            }
        }
        string _sonTarih = "Son Tarih";
        public string SonTarih
        {
            get { return _sonTarih; }
            set
            {
                _sonTarih = value;
                OnPropertyChanged(nameof(SonTarih));
            }
        }

        /// <summary>
        /// The Grid labels are independent: setting GridEvrakTarihi changes only this field, and
        /// GridTeslimTarihi keeps its own value.
        /// </summary>
        string _gridEvrakTarihi = "Evrak Tarihi";
        public string GridEvrakTarihi
        {
            get { return _gridEvrakTarihi; }
            set
            {
                _gridEvrakTarihi = value;
                OnPropertyChanged(nameof(GridEvrakTarihi));
            }
        }

        string _gridTeslimTarihi = "TeslimTarihi";
        public string GridTeslimTarihi
        {
            get { return _gridTeslimTarihi; }
            set
            {
                _gridTeslimTarihi = value;
                OnPropertyChanged(nameof(GridTeslimTarihi));
            }
        }

        string _gridSiparisCinsi = "Sipariş Cinsi";
        public string GridSiparisCinsi
        {
            get { return _gridSiparisCinsi; }
            set
            {
                _gridSiparisCinsi = value;
                OnPropertyChanged(nameof(GridSiparisCinsi));
            }
        }

        string _gridEvrakSeri = "Evrak Seri";
        public string GridEvrakSeri
        {
            get { return _gridEvrakSeri; }
            set
            {
                _gridEvrakSeri = value;
                OnPropertyChanged(nameof(GridEvrakSeri));
            }
        }

        string _gridPlasiyerAdiSoyadi = "Plasiyer Adı";
        public string GridPlasiyerAdiSoyadi
        {
            get { return _gridPlasiyerAdiSoyadi; }
            set
            {
                _gridPlasiyerAdiSoyadi = value;
                OnPropertyChanged(nameof(GridPlasiyerAdiSoyadi));
            }
        }
        /// <summary>
        /// Each instance holds its own copy, so changing GridCariKodu on one object leaves a second
        /// instance of this class with its default.
        /// </summary>
        string _gridCariKodu = "Cari Kodu";
        public string GridCariKodu
        {
            get { return _gridCariKodu; }
            set
            {
                _gridCariKodu = value;
                OnPropertyChanged(nameof(GridCariKodu));
            }
        }
        string _gridCariUnvan = "Cari Ünvan";
        public string GridCariUnvan
        {
            get { return _gridCariUnvan; }
            set
            {
                _gridCariUnvan = value;
                OnPropertyChanged(nameof(GridCariUnvan));
            }
        }

        string _gridStokKodu = "Stok Kodu";
        public string GridStokKodu
        {
            get { return _gridStokKodu; }
            set
            {
                _gridStokKodu = value;
                OnPropertyChanged(nameof(GridStokKodu));
            }
        }
        string _gridStokIsmi = "Stok İsmi";
        public string GridStokIsmi
        {
            get { return _gridStokIsmi; }
            set
            {
                _gridStokIsmi = value;
                OnPropertyChanged(nameof(GridStokIsmi));
            }
        }
        string _gridStokBirim = "Birim";
        public string GridStokBirim
        {
            get { return _gridStokBirim; }
            set
            {
                _gridStokBirim = value;
                OnPropertyChanged(nameof(GridStokBirim));
            }
        }

        /// <summary>
        /// Only label text is kept here. No quantity is stored or computed, so nothing links this
        /// value to GridTeslimMiktar or GridKalanMiktar.
        /// </summary>
        string _gridMiktar = "Miktar";
        public string GridMiktar
        {
            get { return _gridMiktar; }
            set
            {
                _gridMiktar = value;
                OnPropertyChanged(nameof(GridMiktar));
            }
        }

        string _gridTeslimMiktar = "Teslim Miktarı";
        public string GridTeslimMiktar
        {
            get { return _gridTeslimMiktar; }
            set
            {
                _gridTeslimMiktar = value;
                OnPropertyChanged(nameof(GridTeslimMiktar));
            }
        }

        string _gridKalanMiktar = "Kalan Miktar";
        public string GridKalanMiktar
        {
            get { return _gridKalanMiktar; }
            set
            {
                _gridKalanMiktar = value;
                OnPropertyChanged(nameof(GridKalanMiktar));
            }
        }
        string _gridDovizCinsi = "Döviz Cinsi";
        public string GridDovizCinsi
        {
            get { return _gridDovizCinsi; }
            set
            {
                _gridDovizCinsi = value;
                OnPropertyChanged(nameof(GridDovizCinsi));
            }
        }
        /// <summary>
        /// The price, amount, discount and tax labels hold plain text only, and no figures are
        /// derived from one another in this class.
        /// </summary>
        string _gridBirimFiyat = "Birim Fiyat";
        public string GridBirimFiyat
        {
            get { return _gridBirimFiyat; }
            set
            {
                _gridBirimFiyat = value;
                OnPropertyChanged(nameof(GridBirimFiyat));
            }
        }
        string _gridTutar = "Tutar";
        public string GridTutar
        {
            get { return _gridTutar; }
            set
            {
                _gridTutar = value;
                OnPropertyChanged(nameof(GridTutar));
            }
        }
        string _gridIskontoTutar = "İskonto Tutar";
        public string GridIskontoTutar
        {
            get { return _gridIskontoTutar; }
            set
            {
                _gridIskontoTutar = value;
                OnPropertyChanged(nameof(GridIskontoTutar));
            }
        }

        string _gridVergi = "Vergi";
        public string GridVergi
        {
            get { return _gridVergi; }
            set
            {
                _gridVergi = value;
                OnPropertyChanged(nameof(GridVergi));
            }
        }

        /// <summary>
        /// The label text is returned unchanged. No row numbering happens here.
        /// </summary>
        string _gridSatirNo = "Satır No";
        public string GridSatirNo
        {
            get { return _gridSatirNo; }
            set
            {
                _gridSatirNo = value;
                OnPropertyChanged(nameof(GridSatirNo));
            }
        }

        string _gridDepoIsmi = "Depo";
        public string GridDepoIsmi
        {
            get { return _gridDepoIsmi; }
            set
            {
                _gridDepoIsmi = value;
                OnPropertyChanged(nameof(GridDepoIsmi));
            }
        }

        string _gridAciklama = "Açıklama";
        public string GridAciklama
        {
            get { return _gridAciklama; }
            set
            {
                _gridAciklama = value;
                OnPropertyChanged(nameof(GridAciklama));
            }
        }
        /// <summary>
        /// To add a label, copy this field-and-property pair and keep the nameof argument matched
        /// to the new property so the right name is passed on change.
        /// </summary>
        string _gridTeslimTuru = "Teslim Türü";
        public string GridTeslimTuru
        {
            get { return _gridTeslimTuru; }
            set
            {
                _gridTeslimTuru = value;
                OnPropertyChanged(nameof(GridTeslimTuru));
            }
        }

    }
}

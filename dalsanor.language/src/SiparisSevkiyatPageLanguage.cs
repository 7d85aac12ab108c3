/*
 * Holds the display text for one screen as string properties. Each property is backed by a private
 * field whose initializer supplies the default Turkish text, so a new instance reads those
 * defaults until something assigns a replacement. Every setter stores the incoming value and then
 * calls the inherited OnPropertyChanged with that property's own name as a string literal. No
 * setter compares the old and new value or validates input, so null, empty or unchanged text is
 * stored and reported just the same. Properties are independent: any can be read or set in any
 * order.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Contains no constructor or logic of its own, only field-backed text properties. Its
    /// behaviour beyond storing strings comes from DalsanorLangBase.
    /// </summary>
    public class SiparisSevkiyatPageLanguage : DalsanorLangBase
    {
        #region properties

        /// <summary>
        /// The initializer is the only place the default title exists. Once a setter overwrites the
        /// field, this instance cannot give back the original text.
        /// </summary>
        private string pageTitle = "Sipariş Sevkiyat";
        public string PageTitle
        {
            get
            {
                // Returns the field directly, so a read gives whatever the last setter stored,
                // including null if null was assigned.
                return this.pageTitle;
            }
            set
            {
                this.pageTitle = value;
                // This literal must stay spelled exactly like the property. Because it is not
                // derived from the property, renaming PageTitle alone would leave this call
                // reporting a name that no longer exists.
                OnPropertyChanged("PageTitle");
            }
        }

        /// <summary>
        /// For example, assigning PageMenuGuncelle = "Update" replaces the default "Güncelle",
        /// makes one OnPropertyChanged call with "PageMenuGuncelle", and every later read returns
        /// "Update".
        /// </summary>
        private string pageMenuGuncelle = "Güncelle";
        public string PageMenuGuncelle
        {
            get
            {
                return pageMenuGuncelle;
            }
            set
            {
                this.pageMenuGuncelle = value;
                OnPropertyChanged("PageMenuGuncelle");
            }
        }

        /// <summary>
        /// IlkTarih and SonTarih are label texts only. The class holds no dates and does not tie
        /// the two labels together, so changing one leaves the other as it was.
        /// </summary>
        private string ilkTarih = "İlk Tarih";
        public string IlkTarih
        {
            get
            {
                return ilkTarih;
            }
            set
            {
                this.ilkTarih = value;
                // The value is stored before the notification, so anything that reads IlkTarih
                // while handling this call already sees the new text.
                OnPropertyChanged("IlkTarih");
            }
        }

        private string sonTarih = "Son Tarih";

        public string SonTarih
        {
            get
            {
                return sonTarih;
            }
            set
            {
                this.sonTarih = value;
                OnPropertyChanged("SonTarih");
            }
        }

        /// <summary>
        /// The Hepsi, Açık and Kapalı chip labels each have their own field. Setting one chip's
        /// text never touches the other two.
        /// </summary>
        private string btnChipHepsiText = "Hepsi";

        public string BtnChipHepsiText
        {
            get
            {
                return btnChipHepsiText;
            }
            set
            {
                this.btnChipHepsiText = value;
                // Assigning the same text twice still makes two OnPropertyChanged calls, because
                // the setter does not check whether the value changed.
                OnPropertyChanged("BtnChipHepsiText");
            }
        }

        private string btnChipAcikText = "Açık";
        public string BtnChipAcikText
        {
            get
            {
                return btnChipAcikText;
            }
            set
            {
                this.btnChipAcikText = value;
                OnPropertyChanged("BtnChipAcikText");
            }
        }

        private string btnChipKapaliText = "Kapalı";

        public string BtnChipKapaliText
        {
            get
            {
                return btnChipKapaliText;
            }
            set
            {
                this.btnChipKapaliText = value;
                OnPropertyChanged("BtnChipKapaliText");
            }
        }


        //STÜNLER

        private string gridEvrakTarihi = "Evrak Tarihi";
        /// <summary>
        /// The column header texts start here. The field just above, after the STÜNLER marker,
        /// supplies this property's default "Evrak Tarihi".
        /// </summary>
        public string GridEvrakTarihi
        {
            get
            {
                return gridEvrakTarihi;
            }
            set
            {
                this.gridEvrakTarihi = value;
                OnPropertyChanged("GridEvrakTarihi");
            }
        }

        private string gridEvrakSeri = "Evrak Seri";
        public string GridEvrakSeri
        {
            get
            {
                return gridEvrakSeri;
            }
            set
            {
                this.gridEvrakSeri = value;
                OnPropertyChanged("GridEvrakSeri");
            }
        }

        private string gridTeslimTarihi = "TeslimTarihi";

        /// <summary>
        /// The getter returns the field's initializer text unchanged, with no formatting or spacing
        /// applied, until a setter replaces it.
        /// </summary>
        public string GridTeslimTarihi
        {
            get
            {
                return gridTeslimTarihi;
            }
            set
            {
                this.gridTeslimTarihi = value;
                OnPropertyChanged("GridTeslimTarihi");
            }
        }

        private string gridStokKodu = "Stok Kodu";
        public string GridStokKodu
        {
            get
            {
                return gridStokKodu;
            }
            set
            {
                this.gridStokKodu = value;
                OnPropertyChanged("GridStokKodu");
            }
        }

        private string gridStokIsmi = "Stok İsmi";

        public string GridStokIsmi
        {
            get
            {
                return gridStokIsmi;
            }
            set
            {
                this.gridStokIsmi = value;
                OnPropertyChanged("GridStokIsmi");
            }
        }

        /// <summary>
        /// The property name carries Sip while the default text is just "Belge No". Code binds to
        /// the name, so changing the text does not require renaming anything.
        /// </summary>
        private string gridSipBelgeNo = "Belge No";

        public string GridSipBelgeNo
        {
            get
            {
                return gridSipBelgeNo;
            }
            set
            {
                this.gridSipBelgeNo = value;
                OnPropertyChanged("GridSipBelgeNo");
            }
        }

        private string gridDepoIsmi = "Depo Adı";

        public string GridDepoIsmi
        {
            get
            {
                return gridDepoIsmi;
            }
            set
            {
                this.gridDepoIsmi = value;
                OnPropertyChanged("GridDepoIsmi");
            }
        }

        /// <summary>
        /// The default is the full text "Sorumluluk Merkezi". The property name is shorter, but
        /// only the name is used in the OnPropertyChanged call.
        /// </summary>
        private string gridSrmMerkezIsmi = "Sorumluluk Merkezi";

        public string GridSrmMerkezIsmi
        {
            get
            {
                return gridSrmMerkezIsmi;
            }
            set
            {
                this.gridSrmMerkezIsmi = value;
                OnPropertyChanged("GridSrmMerkezIsmi");
            }
        }

        private string gridAciklama1 = "Açıklama 1";

        public string GridAciklama1
        {
            get
            {
                return gridAciklama1;
            }
            set
            {
                this.gridAciklama1 = value;
                OnPropertyChanged("GridAciklama1");
            }
        }

        private string gridTeslimTuruIsmi = "Teslim Türü";

        public string GridTeslimTuruIsmi
        {
            get
            {
                return gridTeslimTuruIsmi;
            }
            set
            {
                this.gridTeslimTuruIsmi = value;
                OnPropertyChanged("GridTeslimTuruIsmi");
            }
        }

        /// <summary>
        /// The quantity headers for ordered, delivered, given-up and remaining amounts follow in
        /// this order. They are plain labels, and no arithmetic among those quantities happens in
        /// this class.
        /// </summary>
        private string gridSiparisMiktari = "Sipariş Miktarı";

        public string GridSiparisMiktari
        {
            get
            {
                return gridSiparisMiktari;
            }
            set
            {
                this.gridSiparisMiktari = value;
                OnPropertyChanged("GridSiparisMiktari");
            }
        }

        private string gridTeslimEdilenMiktar = "Teslim Edilen Miktar";
        public string GridTeslimEdilenMiktar
        {
            get
            {
                return gridTeslimEdilenMiktar;
            }
            set
            {
                this.gridTeslimEdilenMiktar = value;
                OnPropertyChanged("GridTeslimEdilenMiktar");
            }
        }

        /// <summary>
        /// Like its neighbours, this header can be replaced independently. For example, setting
        /// GridVazgecilenMiktar leaves GridKalanMiktar at "Kalan Miktar".
        /// </summary>
        private string gridVazgecilenMiktar = "Vazgeçilen Miktar";

        public string GridVazgecilenMiktar
        {
            get
            {
                return gridVazgecilenMiktar;
            }
            set
            {
                this.gridVazgecilenMiktar = value;
                OnPropertyChanged("GridVazgecilenMiktar");
            }
        }

        private string gridKalanMiktar = "Kalan Miktar";

        public string GridKalanMiktar
        {
            get
            {
                return gridKalanMiktar;
            }
            set
            {
                this.gridKalanMiktar = value;
                OnPropertyChanged("GridKalanMiktar");
            }
        }

        /// <summary>
        /// The currency, unit price and amount headers run from here through GridSipKalanNetTutar.
        /// They hold caption text only, not the values shown under them.
        /// </summary>
        private string gridDovizCinsi = "Döviz Cinsi";

        public string GridDovizCinsi
        {
            get
            {
                return gridDovizCinsi;
            }
            set
            {
                this.gridDovizCinsi = value;
                OnPropertyChanged("GridDovizCinsi");
            }
        }

        private string gridBirimFiyat = "Birim Fiyat";

        public string GridBirimFiyat
        {
            get
            {
                return gridBirimFiyat;
            }
            set
            {
                this.gridBirimFiyat = value;
                OnPropertyChanged("GridBirimFiyat");
            }
        }

        private string gridBrutTutar = "Bürüt Tutar";

        public string GridBrutTutar
        {
            get
            {
                return gridBrutTutar;
            }
            set
            {
                this.gridBrutTutar = value;
                OnPropertyChanged("GridBrutTutar");
            }
        }

        /// <summary>
        /// The default "İskonto Tutarı" names the amount column. The percentage columns further
        /// down are separate properties with their own defaults.
        /// </summary>
        private string gridIskontoTutar = "İskonto Tutarı";

        public string GridIskontoTutar
        {
            get
            {
                return gridIskontoTutar;
            }
            set
            {
                this.gridIskontoTutar = value;
                OnPropertyChanged("GridIskontoTutar");
            }
        }

        private string gridToplamMasraf = "Toplam Masraf";

        public string GridToplamMasraf
        {
            get
            {
                return gridToplamMasraf;
            }
            set
            {
                this.gridToplamMasraf = value;
                OnPropertyChanged("GridToplamMasraf");
            }
        }

        private string gridSipNetTutar = "Net Tutar";

        public string GridSipNetTutar
        {
            get
            {
                return gridSipNetTutar;
            }
            set
            {
                this.gridSipNetTutar = value;
                OnPropertyChanged("GridSipNetTutar");
            }
        }

        /// <summary>
        /// The two net-amount headers are distinct properties, so a view can caption the total and
        /// the remaining net amount differently.
        /// </summary>
        private string gridSipKalanNetTutar = "Kalan Net Tutar";

        public string GridSipKalanNetTutar
        {
            get
            {
                return gridSipKalanNetTutar;
            }
            set
            {
                this.gridSipKalanNetTutar = value;
                OnPropertyChanged("GridSipKalanNetTutar");
            }
        }


        /// <summary>
        /// This is the first of six numbered percentage headers, GridSipIsk1Yuzde through
        /// GridSipIsk6Yuzde. Each one's default differs only in its digit.
        /// </summary>
        private string gridSipIsk1Yuzde = "İskonto 1 (%)";

        public string GridSipIsk1Yuzde
        {
            get
            {
                return gridSipIsk1Yuzde;
            }
            set
            {
                this.gridSipIsk1Yuzde = value;
                OnPropertyChanged("GridSipIsk1Yuzde");
            }
        }
        private string gridSipIsk2Yuzde = "İskonto 2 (%)";

        public string GridSipIsk2Yuzde
        {
            get
            {
                return gridSipIsk2Yuzde;
            }
            set
            {
                this.gridSipIsk2Yuzde = value;
                OnPropertyChanged("GridSipIsk2Yuzde");
            }
        }

        private string gridSipIsk3Yuzde = "İskonto 3 (%)";

        public string GridSipIsk3Yuzde
        {
            get
            {
                return gridSipIsk3Yuzde;
            }
            set
            {
                this.gridSipIsk3Yuzde = value;
                OnPropertyChanged("GridSipIsk3Yuzde");
            }
        }

        private string gridSipIsk4Yuzde = "İskonto 4 (%)";

        public string GridSipIsk4Yuzde
        {
            get
            {
                return gridSipIsk4Yuzde;
            }
            set
            {
                this.gridSipIsk4Yuzde = value;
                OnPropertyChanged("GridSipIsk4Yuzde");
            }
        }

        private string gridSipIsk5Yuzde = "İskonto 5 (%)";

        public string GridSipIsk5Yuzde
        {
            get
            {
                return gridSipIsk5Yuzde;
            }
            set
            {
                this.gridSipIsk5Yuzde = value;
                OnPropertyChanged("GridSipIsk5Yuzde");
            }
        }

        /// <summary>
        /// This is the last numbered İskonto header. Adding a seventh would need its own field,
        /// property and matching literal name in the setter.
        /// </summary>
        private string gridSipIsk6Yuzde = "İskonto 6 (%)";

        public string GridSipIsk6Yuzde
        {
            get
            {
                return gridSipIsk6Yuzde;
            }
            set
            {
                this.gridSipIsk6Yuzde = value;
                OnPropertyChanged("GridSipIsk6Yuzde");
            }
        }

        /// <summary>
        /// There are four numbered Masraf percentage headers, GridSipMas1Yuzde through
        /// GridSipMas4Yuzde, each following the same field, getter and notifying-setter pattern.
        /// </summary>
        private string gridSipMas1Yuzde = "Masraf 1 (%)";

        public string GridSipMas1Yuzde
        {
            get
            {
                return gridSipMas1Yuzde;
            }
            set
            {
                this.gridSipMas1Yuzde = value;
                OnPropertyChanged("GridSipMas1Yuzde");
            }
        }

        private string gridSipMas2Yuzde = "Masraf 2 (%)";

        public string GridSipMas2Yuzde
        {
            get
            {
                return gridSipMas2Yuzde;
            }
            set
            {
                this.gridSipMas2Yuzde = value;
                OnPropertyChanged("GridSipMas2Yuzde");
            }
        }

        private string gridSipMas3Yuzde = "Masraf 3 (%)";

        public string GridSipMas3Yuzde
        {
            get
            {
                return gridSipMas3Yuzde;
            }
            set
            {
                this.gridSipMas3Yuzde = value;
                OnPropertyChanged("GridSipMas3Yuzde");
            }
        }

        private string gridSipMas4Yuzde = "Masraf 4 (%)";

        public string GridSipMas4Yuzde
        {
            get
            {
                return gridSipMas4Yuzde;
            }
            set
            {
                this.gridSipMas4Yuzde = value;
                OnPropertyChanged("GridSipMas4Yuzde");
            }
        }

        /// <summary>
        /// The two Cari headers come after the percentage columns. Their position in the file has
        /// no effect, since nothing here iterates the properties.
        /// </summary>
        private string gridCariKodu = "Cari Kodu";
        public string GridCariKodu
        {
            get
            {
                return gridCariKodu;
            }
            set
            {
                this.gridCariKodu = value;
                OnPropertyChanged("GridCariKodu");
            }
        }


        /// <summary>
        /// This is the last property in the class. Its default "Cari Ünvan" stays in effect until a
        /// setter replaces it.
        /// </summary>
        private string gridCariUnvan = "Cari Ünvan";
        public string GridCariUnvan
        {
            get
            {
                return gridCariUnvan;
            }
            set
            {
                this.gridCariUnvan = value;
                OnPropertyChanged("GridCariUnvan");
            }
        }

        #endregion properties
    }

}

/*
 * Holds default Turkish labels as single strings rather than groups: PageTitle, PageMenuGuncelle,
 * IlkTarih, SonTarih, three BtnChip texts and a long run of Grid-prefixed labels. Each value lives
 * in a private field declared directly above its property. The getter returns the field; the
 * setter overwrites it and then calls the inherited OnPropertyChanged with the property name. The
 * properties are independent, so they can be replaced in any order, and none is derived from
 * another.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Setters perform no equality or null check. Assigning an unchanged value still calls
    /// OnPropertyChanged, and assigning null is stored and returned as null.
    /// </summary>
    public class CariSiparisFoyuPageLanguage : DalsanorLangBase
    {
        private string pageTitle = "Cari Sipariş Föyü";
        public string PageTitle
        {
            get => pageTitle;
            set
            {
                // The field is updated before OnPropertyChanged("PageTitle"), so a reader reacting
                // to the notification gets the new title rather than the old one.
                pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }

        private string pageMenuGuncelle = "Güncelle";
        public string PageMenuGuncelle
        {
            get => pageMenuGuncelle;
            set
            {
                pageMenuGuncelle = value;
                OnPropertyChanged("PageMenuGuncelle");
            }
        }

        /// <summary>
        /// IlkTarih and SonTarih hold only label text. No date value or date comparison is stored
        /// or checked in this class.
        /// </summary>
        private string ilkTarih = "İlk Tarih";
        public string IlkTarih
        {
            get => ilkTarih;
            set
            {
                ilkTarih = value;
                OnPropertyChanged("IlkTarih");
            }
        }

        private string sonTarih = "Son Tarih";
        public string SonTarih
        {
            get => sonTarih;
            set
            {
                sonTarih = value;
                OnPropertyChanged("SonTarih");
            }
        }

        /// <summary>
        /// The three BtnChip strings are separate values with separate fields. This class stores no
        /// link, order or selection state between them; each setter notifies only under its own
        /// name.
        /// </summary>
        private string btnChipHepsiText = "Hepsi";
        public string BtnChipHepsiText
        {
            get => btnChipHepsiText;
            set
            {
                btnChipHepsiText = value;
                OnPropertyChanged("BtnChipHepsiText");
            }
        }

        private string btnChipAcikText = "Açık";
        public string BtnChipAcikText
        {
            get => btnChipAcikText;
            set
            {
                btnChipAcikText = value;
                OnPropertyChanged("BtnChipAcikText");
            }
        }

        private string btnChipKapaliText = "Kapalı";
        public string BtnChipKapaliText
        {
            get => btnChipKapaliText;
            set
            {
                btnChipKapaliText = value;
                OnPropertyChanged("BtnChipKapaliText");
            }
        }

        /// <summary>
        /// From here on, every property is a Grid-prefixed label. Example: setting GridEvrakTarihi
        /// to "X" stores "X" in gridEvrakTarihi, then calls OnPropertyChanged("GridEvrakTarihi"),
        /// and the getter returns "X" from then on.
        /// </summary>
        private string gridEvrakTarihi = "Evrak Tarihi";
        public string GridEvrakTarihi
        {
            get => gridEvrakTarihi;
            set
            {
                gridEvrakTarihi = value;
                OnPropertyChanged("GridEvrakTarihi");
            }
        }

        private string gridEvrakSeri = "Evrak Seri";
        public string GridEvrakSeri
        {
            get => gridEvrakSeri;
            set
            {
                gridEvrakSeri = value;
                OnPropertyChanged("GridEvrakSeri");
            }
        }

        /// <summary>
        /// Default text is returned exactly as written. The property applies no spacing, trimming
        /// or casing to stored values.
        /// </summary>
        private string gridTeslimTarihi = "TeslimTarihi";
        public string GridTeslimTarihi
        {
            get => gridTeslimTarihi;
            set
            {
                gridTeslimTarihi = value;
                OnPropertyChanged("GridTeslimTarihi");
            }
        }

        private string gridStokKodu = "Stok Kodu";
        public string GridStokKodu
        {
            get => gridStokKodu;
            set
            {
                gridStokKodu = value;
                OnPropertyChanged("GridStokKodu");
            }
        }

        private string gridStokIsmi = "Stok İsmi";
        public string GridStokIsmi
        {
            get => gridStokIsmi;
            set
            {
                gridStokIsmi = value;
                OnPropertyChanged("GridStokIsmi");
            }
        }

        /// <summary>
        /// Property names and default texts do not always share wording: GridSipBelgeNo defaults to
        /// "Belge No". Callers must look the label up by property name, not by its displayed text.
        /// </summary>
        private string gridSipBelgeNo = "Belge No";
        public string GridSipBelgeNo
        {
            get => gridSipBelgeNo;
            set
            {
                gridSipBelgeNo = value;
                OnPropertyChanged("GridSipBelgeNo");
            }
        }

        /// <summary>
        /// GridDepoIsmi defaults to "Depo Adı". The property name and the default text use
        /// different words, so the same rule applies: refer to the property by its name.
        /// </summary>
        private string gridDepoIsmi = "Depo Adı";
        public string GridDepoIsmi
        {
            get => gridDepoIsmi;
            set
            {
                gridDepoIsmi = value;
                OnPropertyChanged("GridDepoIsmi");
            }
        }

        private string gridSrmMerkezIsmi = "Sorumluluk Merkezi";
        public string GridSrmMerkezIsmi
        {
            get => gridSrmMerkezIsmi;
            set
            {
                gridSrmMerkezIsmi = value;
                OnPropertyChanged("GridSrmMerkezIsmi");
            }
        }

        private string gridAciklama1 = "Açıklama 1";
        public string GridAciklama1
        {
            get => gridAciklama1;
            set
            {
                gridAciklama1 = value;
                OnPropertyChanged("GridAciklama1");
            }
        }

        private string gridTeslimTuruIsmi = "Teslim Türü";
        public string GridTeslimTuruIsmi
        {
            get => gridTeslimTuruIsmi;
            set
            {
                gridTeslimTuruIsmi = value;
                OnPropertyChanged("GridTeslimTuruIsmi");
            }
        }

        /// <summary>
        /// The miktar labels from GridSiparisMiktari through GridKalanMiktar are independent
        /// strings. Nothing here computes one from the others, so each must be translated
        /// separately.
        /// </summary>
        private string gridSiparisMiktari = "Sipariş Miktarı";
        public string GridSiparisMiktari
        {
            get => gridSiparisMiktari;
            set
            {
                gridSiparisMiktari = value;
                OnPropertyChanged("GridSiparisMiktari");
            }
        }

        private string gridTeslimEdilenMiktar = "Teslim Edilen Miktar";
        public string GridTeslimEdilenMiktar
        {
            get => gridTeslimEdilenMiktar;
            set
            {
                gridTeslimEdilenMiktar = value;
                OnPropertyChanged("GridTeslimEdilenMiktar");
            }
        }

        private string gridVazgecilenMiktar = "Vazgeçilen Miktar";
        public string GridVazgecilenMiktar
        {
            get => gridVazgecilenMiktar;
            set
            {
                gridVazgecilenMiktar = value;
                OnPropertyChanged("GridVazgecilenMiktar");
            }
        }

        private string gridKalanMiktar = "Kalan Miktar";
        public string GridKalanMiktar
        {
            get => gridKalanMiktar;
            set
            {
                gridKalanMiktar = value;
                OnPropertyChanged("GridKalanMiktar");
            }
        }

        private string gridDovizCinsi = "Döviz Cinsi";
        public string GridDovizCinsi
        {
            get => gridDovizCinsi;
            set
            {
                gridDovizCinsi = value;
                OnPropertyChanged("GridDovizCinsi");
            }
        }

        /// <summary>
        /// GridBirimFiyat, GridBrutTutar, GridIskontoTutar, GridToplamMasraf, GridSipNetTutar and
        /// GridSipKalanNetTutar hold label text only. No amount is stored or calculated in this
        /// class.
        /// </summary>
        private string gridBirimFiyat = "Birim Fiyat";
        public string GridBirimFiyat
        {
            get => gridBirimFiyat;
            set
            {
                gridBirimFiyat = value;
                OnPropertyChanged("GridBirimFiyat");
            }
        }

        private string gridBrutTutar = "Bürüt Tutar";
        public string GridBrutTutar
        {
            get => gridBrutTutar;
            set
            {
                gridBrutTutar = value;
                OnPropertyChanged("GridBrutTutar");
            }
        }

        private string gridIskontoTutar = "İskonto Tutarı";
        public string GridIskontoTutar
        {
            get => gridIskontoTutar;
            set
            {
                gridIskontoTutar = value;
                OnPropertyChanged("GridIskontoTutar");
            }
        }

        private string gridToplamMasraf = "Toplam Masraf";
        public string GridToplamMasraf
        {
            get => gridToplamMasraf;
            set
            {
                gridToplamMasraf = value;
                OnPropertyChanged("GridToplamMasraf");
            }
        }

        private string gridSipNetTutar = "Net Tutar";
        public string GridSipNetTutar
        {
            get => gridSipNetTutar;
            set
            {
                gridSipNetTutar = value;
                OnPropertyChanged("GridSipNetTutar");
            }
        }

        private string gridSipKalanNetTutar = "Kalan Net Tutar";
        public string GridSipKalanNetTutar
        {
            get => gridSipKalanNetTutar;
            set
            {
                gridSipKalanNetTutar = value;
                OnPropertyChanged("GridSipKalanNetTutar");
            }
        }

        /// <summary>
        /// Start of the numbered sets: GridSipIsk1Yuzde to GridSipIsk6Yuzde, followed by
        /// GridSipMas1Yuzde to GridSipMas4Yuzde. Each default ends in "(%)" as part of the string
        /// itself, so a replacement text must include the percent marker if it should still appear.
        /// </summary>
        private string gridSipIsk1Yuzde = "İskonto 1 (%)";
        public string GridSipIsk1Yuzde
        {
            get => gridSipIsk1Yuzde;
            set
            {
                gridSipIsk1Yuzde = value;
                OnPropertyChanged("GridSipIsk1Yuzde");
            }
        }

        private string gridSipIsk2Yuzde = "İskonto 2 (%)";
        public string GridSipIsk2Yuzde
        {
            get => gridSipIsk2Yuzde;
            set
            {
                gridSipIsk2Yuzde = value;
                OnPropertyChanged("GridSipIsk2Yuzde");
            }
        }

        private string gridSipIsk3Yuzde = "İskonto 3 (%)";
        public string GridSipIsk3Yuzde
        {
            get => gridSipIsk3Yuzde;
            set
            {
                gridSipIsk3Yuzde = value;
                OnPropertyChanged("GridSipIsk3Yuzde");
            }
        }

        private string gridSipIsk4Yuzde = "İskonto 4 (%)";
        public string GridSipIsk4Yuzde
        {
            get => gridSipIsk4Yuzde;
            set
            {
                gridSipIsk4Yuzde = value;
                OnPropertyChanged("GridSipIsk4Yuzde");
            }
        }

        private string gridSipIsk5Yuzde = "İskonto 5 (%)";
        public string GridSipIsk5Yuzde
        {
            get => gridSipIsk5Yuzde;
            set
            {
                gridSipIsk5Yuzde = value;
                OnPropertyChanged("GridSipIsk5Yuzde");
            }
        }

        private string gridSipIsk6Yuzde = "İskonto 6 (%)";
        public string GridSipIsk6Yuzde
        {
            get => gridSipIsk6Yuzde;
            set
            {
                gridSipIsk6Yuzde = value;
                OnPropertyChanged("GridSipIsk6Yuzde");
            }
        }

        /// <summary>
        /// The Masraf set has four numbered labels, against six in the İskonto set above. Each
        /// number has its own field and notification name, for example "GridSipMas1Yuzde".
        /// </summary>
        private string gridSipMas1Yuzde = "Masraf 1 (%)";
        public string GridSipMas1Yuzde
        {
            get => gridSipMas1Yuzde;
            set
            {
                gridSipMas1Yuzde = value;
                OnPropertyChanged("GridSipMas1Yuzde");
            }
        }

        private string gridSipMas2Yuzde = "Masraf 2 (%)";
        public string GridSipMas2Yuzde
        {
            get => gridSipMas2Yuzde;
            set
            {
                gridSipMas2Yuzde = value;
                OnPropertyChanged("GridSipMas2Yuzde");
            }
        }

        private string gridSipMas3Yuzde = "Masraf 3 (%)";
        public string GridSipMas3Yuzde
        {
            get => gridSipMas3Yuzde;
            set
            {
                gridSipMas3Yuzde = value;
                OnPropertyChanged("GridSipMas3Yuzde");
            }
        }

        private string gridSipMas4Yuzde = "Masraf 4 (%)";
        public string GridSipMas4Yuzde
        {
            get => gridSipMas4Yuzde;
            set
            {
                gridSipMas4Yuzde = value;
                OnPropertyChanged("GridSipMas4Yuzde");
            }
        }

        /// <summary>
        /// The last two labels. GridCariKodu and GridCariUnvan follow the same
        /// field-above-property, store-then-notify pattern as the rest of the class.
        /// </summary>
        private string gridCariKodu = "Cari Kodu";
        public string GridCariKodu
        {
            get => gridCariKodu;
            set
            {
                gridCariKodu = value;
                OnPropertyChanged("GridCariKodu");
            }
        }

        private string gridCariUnvan = "Cari Ünvan";
        public string GridCariUnvan
        {
            get => gridCariUnvan;
            set
            {
                gridCariUnvan = value;
                OnPropertyChanged("GridCariUnvan");
            }
        }
    }
}

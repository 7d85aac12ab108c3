/*
 * Holds the display strings for one page: a page title, a menu entry, two date labels, four
 * BtnChip captions and twenty-three labels whose properties start with Grd or Grid. Each of the
 * thirty-one private fields starts with Turkish default text and is exposed by exactly one public
 * string property. Every setter stores the value first and only then calls the inherited
 * OnPropertyChanged with the property's name. Code reacting to that call therefore reads the new
 * text through the getter. No setter compares or validates, so null is stored as given, and
 * assigning an unchanged value still triggers the call.
 */
namespace dalsanor.language.Mobile {
    public class TeklifOperasyonlariPageLanguage : dalsanor.language.Abstract.DalsanorLangBase {

        #region Feilds
        /// <summary>
        /// These defaults are what each getter returns until its setter runs. Every instance keeps
        /// its own copies, so changing text on one instance leaves other instances and other
        /// language classes unchanged.
        /// </summary>
        private string _pageTitle = "Teklif Föyü";
        private string _pageMenuGuncelle = "Güncelle";
        /// <summary>
        /// These two defaults match those in TarihSecimPopupPageLanguage, but the fields are
        /// separate, so a value set there never reaches these properties.
        /// </summary>
        private string _ilkTarih = "İlk Tarih";
        private string _sonTarih = "Son Tarih";
        private string _btnChipOnaysizText = "Onaysız";
        private string _btnChipHepsiText = "Tümü";
        private string _btnChipAcikText = "Açık";
        private string _btnChipKapaliText = "Kapalı";
        private string _grdCinsi = "Cinsi";
        private string _grdCariKodu = "Cari Kodu";
        private string _grdCariIsmi = "Cari Ünvan";
        /// <summary>
        /// These two fields carry a _grid prefix where their neighbours use _grd.
        /// </summary>
        private string _gridEvrakSeriSira = "Evrak Seri";
        private string _gridEvrakTarihi = "Evrak Tarihi";
        private string _grdBaslangicTarihi = "Başlangıç Tarihi";
        private string _grdGecerlilikTarihi = "Geçerlilik Tarihi";
        private string _grdMalHizmetKodu = "Mal Hizmet Kodu";
        private string _grdMalHizmetIsmi = "Mal Hizmet İsmi";
        private string _grdBirim = "Birim";
        private string _grdMiktar = "Miktar";
        private string _grdTamamlananMiktar = "Tamamlanan Miktar";
        private string _grdKalanMiktar = "Kalan Miktar";
        private string _grdDovizCinsi = "Döviz Cinsi";
        private string _grdBrutBirimFiyat = "Bürüt Birim Fiyat";
        private string _grdNetBirimFiyat = "Net Birim Fiyat";
        private string _grdToplamIskonto = "Toplam İskonto";
        private string _grdToplamMasraf = "Toplam Masraf";
        private string _grdBrutTutar = "Bürüt Tutar";
        private string _grdNetTutar = "Net Tutar";
        private string _grdProjeAdi = "Proje";
        private string _grdAciklama = "Açıklama";
        private string _grdPlasiyerAdiSoyadi = "Plasiyer";
        #endregion

        #region Properties
        /// <summary>
        /// Setting PageTitle stores the text and then passes the string "PageTitle", produced by
        /// nameof, to OnPropertyChanged. Renaming the property renames that string with it, so the
        /// two cannot drift apart.
        /// </summary>
        public string PageTitle {
            get { return _pageTitle; }
            set {
                _pageTitle = value;
                OnPropertyChanged(nameof(PageTitle));
            }
        }

        /// <summary>
        /// PageMenuGuncelle has no link to PageTitle; changing one passes only its own name to
        /// OnPropertyChanged.
        /// </summary>
        public string PageMenuGuncelle {
            get { return _pageMenuGuncelle; }
            set {
                _pageMenuGuncelle = value;
                OnPropertyChanged(nameof(PageMenuGuncelle));
            }
        }

        /// <summary>
        /// IlkTarih and SonTarih are independent text holders: nothing here checks their order or
        /// content, since they hold label text, not dates.
        /// </summary>
        public string IlkTarih {
            get { return _ilkTarih; }
            set {
                _ilkTarih = value;
                OnPropertyChanged(nameof(IlkTarih));
            }
        }

        public string SonTarih {
            get { return _sonTarih; }
            set {
                _sonTarih = value;
                OnPropertyChanged(nameof(SonTarih));
            }
        }

        /// <summary>
        /// The chip captions follow the same store-then-call order. A setter given the value it
        /// already holds still calls OnPropertyChanged, because no equality check is made.
        /// </summary>
        public string BtnChipHepsiText {
            get { return _btnChipHepsiText; }
            set {
                _btnChipHepsiText = value;
                OnPropertyChanged(nameof(BtnChipHepsiText));
            }
        }

        public string BtnChipAcikText {
            get { return _btnChipAcikText; }
            set {
                _btnChipAcikText = value;
                OnPropertyChanged(nameof(BtnChipAcikText));
            }
        }

        public string BtnChipKapaliText {
            get { return _btnChipKapaliText; }
            set {
                _btnChipKapaliText = value;
                OnPropertyChanged(nameof(BtnChipKapaliText));
            }
        }

        /// <summary>
        /// From here each Grd property pairs one-to-one with a field above and passes its own name
        /// to OnPropertyChanged.
        /// </summary>
        public string GrdCinsi {
            get { return _grdCinsi; }
            set {
                _grdCinsi = value;
                OnPropertyChanged(nameof(GrdCinsi));
            }
        }

        public string GrdCariKodu {
            get { return _grdCariKodu; }
            set {
                _grdCariKodu = value;
                OnPropertyChanged(nameof(GrdCariKodu));
            }
        }

        public string GrdCariIsmi {
            get { return _grdCariIsmi; }
            set {
                _grdCariIsmi = value;
                OnPropertyChanged(nameof(GrdCariIsmi));
            }
        }

        /// <summary>
        /// Only the Grid spelling exists for this property and the next, so code written as
        /// GrdEvrakSeriSira would not compile. The name sent to OnPropertyChanged uses the Grid
        /// spelling too.
        /// </summary>
        public string GridEvrakSeriSira {
            get { return _gridEvrakSeriSira; }
            set {
                _gridEvrakSeriSira = value;
                OnPropertyChanged(nameof(GridEvrakSeriSira));
            }
        }

        public string GridEvrakTarihi {
            get { return _gridEvrakTarihi; }
            set {
                _gridEvrakTarihi = value;
                OnPropertyChanged(nameof(GridEvrakTarihi));
            }
        }

        public string GrdBaslangicTarihi {
            get { return _grdBaslangicTarihi; }
            set {
                _grdBaslangicTarihi = value;
                OnPropertyChanged(nameof(GrdBaslangicTarihi));
            }
        }

        public string GrdGecerlilikTarihi {
            get { return _grdGecerlilikTarihi; }
            set {
                _grdGecerlilikTarihi = value;
                OnPropertyChanged(nameof(GrdGecerlilikTarihi));
            }
        }

        public string GrdMalHizmetKodu {
            get { return _grdMalHizmetKodu; }
            set {
                _grdMalHizmetKodu = value;
                OnPropertyChanged(nameof(GrdMalHizmetKodu));
            }
        }

        public string GrdMalHizmetIsmi {
            get { return _grdMalHizmetIsmi; }
            set {
                _grdMalHizmetIsmi = value;
                OnPropertyChanged(nameof(GrdMalHizmetIsmi));
            }
        }

        public string GrdBirim {
            get { return _grdBirim; }
            set {
                _grdBirim = value;
                OnPropertyChanged(nameof(GrdBirim));
            }
        }

        public string GrdMiktar {
            get { return _grdMiktar; }
            set {
                _grdMiktar = value;
                OnPropertyChanged(nameof(GrdMiktar));
            }
        }

        /// <summary>
        /// GrdTamamlananMiktar and GrdKalanMiktar only hold label text; nothing here computes them
        /// from GrdMiktar.
        /// </summary>
        public string GrdTamamlananMiktar {
            get { return _grdTamamlananMiktar; }
            set {
                _grdTamamlananMiktar = value;
                OnPropertyChanged(nameof(GrdTamamlananMiktar));
            }
        }

        public string GrdKalanMiktar {
            get { return _grdKalanMiktar; }
            set {
                _grdKalanMiktar = value;
                OnPropertyChanged(nameof(GrdKalanMiktar));
            }
        }

        public string GrdDovizCinsi {
            get { return _grdDovizCinsi; }
            set {
                _grdDovizCinsi = value;
                OnPropertyChanged(nameof(GrdDovizCinsi));
            }
        }

        /// <summary>
        /// Null is accepted: the field becomes null, the getter returns null, and OnPropertyChanged
        /// still receives "GrdBrutBirimFiyat".
        /// </summary>
        public string GrdBrutBirimFiyat {
            get { return _grdBrutBirimFiyat; }
            set {
                _grdBrutBirimFiyat = value;
                OnPropertyChanged(nameof(GrdBrutBirimFiyat));
            }
        }

        public string GrdNetBirimFiyat {
            get { return _grdNetBirimFiyat; }
            set {
                _grdNetBirimFiyat = value;
                OnPropertyChanged(nameof(GrdNetBirimFiyat));
            }
        }

        public string GrdToplamIskonto {
            get { return _grdToplamIskonto; }
            set {
                _grdToplamIskonto = value;
                OnPropertyChanged(nameof(GrdToplamIskonto));
            }
        }

        public string GrdToplamMasraf {
            get { return _grdToplamMasraf; }
            set {
                _grdToplamMasraf = value;
                OnPropertyChanged(nameof(GrdToplamMasraf));
            }
        }

        public string GrdBrutTutar {
            get { return _grdBrutTutar; }
            set {
                _grdBrutTutar = value;
                OnPropertyChanged(nameof(GrdBrutTutar));
            }
        }

        public string GrdNetTutar {
            get { return _grdNetTutar; }
            set {
                _grdNetTutar = value;
                OnPropertyChanged(nameof(GrdNetTutar));
            }
        }

        public string GrdProjeAdi {
            get { return _grdProjeAdi; }
            set {
                _grdProjeAdi = value;
                OnPropertyChanged(nameof(GrdProjeAdi));
            }
        }

        public string GrdAciklama {
            get { return _grdAciklama; }
            set {
                _grdAciklama = value;
                OnPropertyChanged(nameof(GrdAciklama));
            }
        }

        public string GrdPlasiyerAdiSoyadi {
            get { return _grdPlasiyerAdiSoyadi; }
            set {
                _grdPlasiyerAdiSoyadi = value;
                OnPropertyChanged(nameof(GrdPlasiyerAdiSoyadi));
            }
        }
        /// <summary>
        /// Declared after the grid properties although its field sits before the other chip fields;
        /// it behaves exactly like the other chip captions.
        /// </summary>
        public string BtnChipOnaysizText {
            get { return _btnChipOnaysizText; }
            set {
                // Assigning before the call keeps the order used by every setter in this class.
                _btnChipOnaysizText = value;
                OnPropertyChanged(nameof(BtnChipOnaysizText));
            }
        }
        #endregion
    }
}

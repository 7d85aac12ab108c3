/*
 * Groups master data records into one object, one List per record type, with the user's
 * MobilParametreler rows last. Every property only stores what it is given and raises
 * PropertyChanged under its own literal name. Nothing here creates, fills, checks or links the
 * lists, so the reading code decides what to do with each list. Because the lists are plain List
 * values, changing their elements raises no notification; only assigning a new list does. Most
 * element types are also among the tables RepoSQLiteContext creates, but MobilParametreler is not
 * in that list, so its rows are carried here without a local table of their own.
 */
using dalsanor.mobile.Models.Abstract;
using dalsanor.mobile.Models.Mobil;
using System.Collections.Generic;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// Master data the service sends for the local database, one list per local table (a list left null was not sent).
    /// </summary>
    public class MikroSQLiteKartlar : DalsanorModelBase
    {
        /// <summary>
        /// Every backing field starts as null and nothing here fills it, so readers must check for
        /// null before iterating.
        /// </summary>
        private List<Stoklar> _stoklar;
        private List<StokBarkodTanimlari> _stokBarkodTanimlari;
        private List<StokSatisFiyatListeleri> _stokSatisFiyatListeleri;
        private List<StokSatisFiyatListeTanimlari> _stokSatisFiyatListeTanimlari;
        private List<StokAnaGruplari> _stokAnaGruplari;
        private List<StokAltGruplari> _stokAltGruplari;
        private List<StokKategoriTanimlari> _stokKategoriTanimlari;
        private List<StokMarkalar> _stokMarkalar;
        private List<StokReyonTanimlari> _stokReyonTanimlari;
        private List<StokCariIskontoTanimlari> _stokCariIskontoTanimlari;
        /// <summary>
        /// Accounts and their addresses arrive as two separate flat lists here, unlike
        /// CariHesapAndAdress, which nests one account's addresses under it.
        /// </summary>
        private List<CariHesaplar> _cariHesaplar;
        private List<CariHesapAdresleri> _cariHesapAdresleri;
        private List<CariPersonelTanimlari> _cariPersonelTanimlari;
        private List<Depolar> _depolar;
        /// <summary>
        /// Uses DovizKurlariBase, the local table type with its own auto-increment Id and buying
        /// rate, rather than the plain Dovizler currency record.
        /// </summary>
        private List<DovizKurlariBase> _dovizKurlari;
        private List<Bankalar> _bankalar;
        private List<Kasalar> _kasalar;
        private List<YerelBankaKodlari> _yerelBankaKodlari;
        private List<Projeler> _projeler;
        private List<SorumlulukMerkezleri> _sorumlulukMerkezleri;
        private List<TeslimTurleri> _teslimTurleri;
        private List<IsEmirleri> _isEmirleri;
        private List<IsMerkezleri> _isMerkezleri;
        /// <summary>
        /// UretimMalzemePlanlama and IsEmriMalzemePlanlama below are two distinct types, each with
        /// its own table in RepoSQLiteContext.
        /// </summary>
        private List<UretimMalzemePlanlama> _uretimMalzemePlanlama;
        private List<IsEmriMalzemePlanlama> _isEmriMalzemePlanlama;
        private List<BarkodEtiketTanimlari> _barkodEtiketTanimlari;
        private List<MobilParametreler> _mobilParametreler;

        /// <summary>
        /// Each setter raises PropertyChanged with a literal name equal to the property name. If a
        /// property is renamed, the string must be changed too, or bindings on the new name stop
        /// updating.
        /// </summary>
        public List<Stoklar> Stoklar { get => _stoklar; set { _stoklar = value; OnPropertyChanged("Stoklar"); } }
        public List<StokBarkodTanimlari> StokBarkodTanimlari { get => _stokBarkodTanimlari; set { _stokBarkodTanimlari = value; OnPropertyChanged("StokBarkodTanimlari"); } }
        public List<StokSatisFiyatListeleri> StokSatisFiyatListeleri { get => _stokSatisFiyatListeleri; set { _stokSatisFiyatListeleri = value; OnPropertyChanged("StokSatisFiyatListeleri"); } }
        public List<StokSatisFiyatListeTanimlari> StokSatisFiyatListeTanimlari { get => _stokSatisFiyatListeTanimlari; set { _stokSatisFiyatListeTanimlari = value; OnPropertyChanged("StokSatisFiyatListeTanimlari"); } }
        public List<StokAnaGruplari> StokAnaGruplari { get => _stokAnaGruplari; set { _stokAnaGruplari = value; OnPropertyChanged("StokAnaGruplari"); } }
        public List<StokAltGruplari> StokAltGruplari { get => _stokAltGruplari; set { _stokAltGruplari = value; OnPropertyChanged("StokAltGruplari"); } }
        public List<StokKategoriTanimlari> StokKategoriTanimlari { get => _stokKategoriTanimlari; set { _stokKategoriTanimlari = value; OnPropertyChanged("StokKategoriTanimlari"); } }
        public List<StokMarkalar> StokMarkalar { get => _stokMarkalar; set { _stokMarkalar = value; OnPropertyChanged("StokMarkalar"); } }
        public List<StokReyonTanimlari> StokReyonTanimlari { get => _stokReyonTanimlari; set { _stokReyonTanimlari = value; OnPropertyChanged("StokReyonTanimlari"); } }
        public List<StokCariIskontoTanimlari> StokCariIskontoTanimlari { get => _stokCariIskontoTanimlari; set { _stokCariIskontoTanimlari = value; OnPropertyChanged("StokCariIskontoTanimlari"); } }
        public List<CariHesaplar> CariHesaplar { get => _cariHesaplar; set { _cariHesaplar = value; OnPropertyChanged("CariHesaplar"); } }
        public List<CariHesapAdresleri> CariHesapAdresleri { get => _cariHesapAdresleri; set { _cariHesapAdresleri = value; OnPropertyChanged("CariHesapAdresleri"); } }
        public List<CariPersonelTanimlari> CariPersonelTanimlari { get => _cariPersonelTanimlari; set { _cariPersonelTanimlari = value; OnPropertyChanged("CariPersonelTanimlari"); } }
        public List<Depolar> Depolar { get => _depolar; set { _depolar = value; OnPropertyChanged("Depolar"); } }
        /// <summary>
        /// Replacing this list notifies bindings; updating a rate inside an existing element raises
        /// only that element's own notification.
        /// </summary>
        public List<DovizKurlariBase> DovizKurlari { get => _dovizKurlari; set { _dovizKurlari = value; OnPropertyChanged("DovizKurlari"); } }
        public List<Bankalar> Bankalar { get => _bankalar; set { _bankalar = value; OnPropertyChanged("Bankalar"); } }
        public List<Kasalar> Kasalar { get => _kasalar; set { _kasalar = value; OnPropertyChanged("Kasalar"); } }
        public List<YerelBankaKodlari> YerelBankaKodlari { get => _yerelBankaKodlari; set { _yerelBankaKodlari = value; OnPropertyChanged("YerelBankaKodlari"); } }
        public List<Projeler> Projeler { get => _projeler; set { _projeler = value; OnPropertyChanged("Projeler"); } }
        public List<SorumlulukMerkezleri> SorumlulukMerkezleri { get => _sorumlulukMerkezleri; set { _sorumlulukMerkezleri = value; OnPropertyChanged("SorumlulukMerkezleri"); } }
        public List<TeslimTurleri> TeslimTurleri { get => _teslimTurleri; set { _teslimTurleri = value; OnPropertyChanged("TeslimTurleri"); } }
        public List<IsEmirleri> IsEmirleri { get => _isEmirleri; set { _isEmirleri = value; OnPropertyChanged("IsEmirleri"); } }
        public List<IsMerkezleri> IsMerkezleri { get => _isMerkezleri; set { _isMerkezleri = value; OnPropertyChanged("IsMerkezleri"); } }
        public List<UretimMalzemePlanlama> UretimMalzemePlanlama { get => _uretimMalzemePlanlama; set { _uretimMalzemePlanlama = value; OnPropertyChanged("UretimMalzemePlanlama"); } }
        public List<IsEmriMalzemePlanlama> IsEmriMalzemePlanlama { get => _isEmriMalzemePlanlama; set { _isEmriMalzemePlanlama = value; OnPropertyChanged("IsEmriMalzemePlanlama"); } }
        public List<BarkodEtiketTanimlari> BarkodEtiketTanimlari { get => _barkodEtiketTanimlari; set { _barkodEtiketTanimlari = value; OnPropertyChanged("BarkodEtiketTanimlari"); } }
        /// <summary>The user's parameters (ParamsDetailClass holds the MobilParams as JSON).</summary>
        public List<MobilParametreler> MobilParametreler { get => _mobilParametreler; set { _mobilParametreler = value; OnPropertyChanged("MobilParametreler"); } }
    }
}

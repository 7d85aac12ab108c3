/*
 * Holds the default Turkish texts shown by the warehouse quantity report's view model. There are
 * three alert dialogs, each with a message, title and button: no internet or service, no data
 * returned from the service, and an error. It also holds the filter's cancel text, field names for
 * code, name, main group and brand, four text match operators, and two grid column headers. Every
 * setter assigns the backing field and then calls the inherited OnPropertyChanged with the
 * property's name. The defaults come only from the field initializers at the bottom of the class.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class RprDepoMiktarPivotPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// The MsgInternetYok message, title and button form one alert. Each part can be replaced
        /// separately, and each replacement raises its own notification.
        /// </summary>
        public string MsgInternetYokMessage
        {
            get => msgInternetYokMessage;
            set { msgInternetYokMessage = value; OnPropertyChanged("MsgInternetYokMessage"); }
        }
        public string MsgInternetYokTitle
        {
            get => msgInternetYokTitle;
            set { msgInternetYokTitle = value; OnPropertyChanged("MsgInternetYokTitle"); }
        }
        public string MsgInternetYokBtn
        {
            get => msgInternetYokBtn;
            set { msgInternetYokBtn = value; OnPropertyChanged("MsgInternetYokBtn"); }
        }
        //servis veri yok
        public string MsgServisVeriYokMessage
        {
            get => msgServisVeriYokMessage;
            set { msgServisVeriYokMessage = value; OnPropertyChanged("MsgServisVeriYokMessage"); }
        }
        public string MsgServisVeriYokTitle
        {
            get => msgServisVeriYokTitle;
            set { msgServisVeriYokTitle = value; OnPropertyChanged("MsgServisVeriYokTitle"); }
        }
        public string MsgServisVeriYokBtn
        {
            get => msgServisVeriYokBtn;
            set { msgServisVeriYokBtn = value; OnPropertyChanged("MsgServisVeriYokBtn"); }
        }
        //hata oldu
        public string MsgHataOlustuMessage
        {
            get => msgHataOlustuMessage;
            set { msgHataOlustuMessage = value; OnPropertyChanged("MsgHataOlustuMessage"); }
        }
        public string MsgHataOlustuTitle
        {
            get => msgHataOlustuTitle;
            set { msgHataOlustuTitle = value; OnPropertyChanged("MsgHataOlustuTitle"); }
        }
        public string MsgHataOlustuBtn
        {
            get => msgHataOlustuBtn;
            set { msgHataOlustuBtn = value; OnPropertyChanged("MsgHataOlustuBtn"); }
        }
        /// <summary>
        /// Kod, Isim, AnaGrupKod and MarkaKod hold the label texts for code, name, main group code
        /// and brand code.
        /// </summary>
        public string Kod
        {
            get => _kod;
            set { _kod = value; OnPropertyChanged("Kod"); }
        }
        public string Isim
        {
            get => _isim;
            set { _isim = value; OnPropertyChanged("Isim"); }
        }
        public string AnaGrupKod
        {
            get => _anaGrupKod;
            set { _anaGrupKod = value; OnPropertyChanged("AnaGrupKod"); }
        }
        public string MarkaKod
        {
            get => _markaKod;
            set { _markaKod = value; OnPropertyChanged("MarkaKod"); }
        }
        public string MsgFiltreVazgec
        {
            get => _msgFiltreVazgec;
            set { _msgFiltreVazgec = value; OnPropertyChanged("MsgFiltreVazgec"); }
        }
        /// <summary>
        /// Esittir, IleBaslar, IleBiter and IcindeGecer hold the captions for equals, starts with,
        /// ends with and contains matching. Only the captions live here, not any matching logic.
        /// </summary>
        public string Esittir
        {
            get => _esittir;
            set { _esittir = value; OnPropertyChanged("Esittir"); }
        }
        public string IleBaslar
        {
            get => _ileBaslar;
            set { _ileBaslar = value; OnPropertyChanged("IleBaslar"); }
        }
        public string IleBiter
        {
            get => _ileBiter;
            set { _ileBiter = value; OnPropertyChanged("IleBiter"); }
        }
        public string IcindeGecer
        {
            get => _icindeGecer;
            set { _icindeGecer = value; OnPropertyChanged("IcindeGecer"); }
        }
        /// <summary>
        /// GrdHeaderStokKodu and GrdHeaderStokIsmi are the column header captions for stock code
        /// and stock name.
        /// </summary>
        public string GrdHeaderStokKodu
        {
            get => _grdHeaderStokKodu;
            set { _grdHeaderStokKodu = value; OnPropertyChanged("GrdHeaderStokKodu"); }
        }
        public string GrdHeaderStokIsmi
        {
            get => _grdHeaderStokIsmi;
            set { _grdHeaderStokIsmi = value; OnPropertyChanged("GrdHeaderStokIsmi"); }
        }
        //net yok
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        private string msgInternetYokTitle = "Uyarı!!";
        private string msgInternetYokBtn = "Tamam";

        //servis den veri dönmedi
        private string msgServisVeriYokMessage = "Servisten Veri Dönmedi";
        private string msgServisVeriYokTitle = "Uyarı!!";
        private string msgServisVeriYokBtn = "Tamam";
        //hata olustu
        private string msgHataOlustuMessage = "Hata Oluştu";
        private string msgHataOlustuTitle = "Hata";
        private string msgHataOlustuBtn = "Tamam";
        /// <summary>
        /// _msgFiltreVazgec sits after the dialog fields but backs MsgFiltreVazgec, the filter's
        /// cancel caption, not any of the three alerts.
        /// </summary>
        private string _msgFiltreVazgec = "Vazgeç";
        private string _kod = "Kod";
        private string _isim = "İsim";
        private string _anaGrupKod = "Ana Grup Kodu";
        private string _markaKod = "Marka Kodu";
        private string _grdHeaderStokKodu = "Stok Kodu";
        private string _grdHeaderStokIsmi = "Stok İsmi";
        private string _esittir = "Eşittir";
        private string _ileBaslar = "İle Başlar";
        private string _ileBiter = "İle Biter";
        private string _icindeGecer = "İçinde Geçer";
    }
}

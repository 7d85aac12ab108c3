/*
 * Holds the Turkish user-facing text for a screen as bindable string properties, each seeded from
 * a private field initializer and replaceable at runtime. Every setter stores the new value and
 * then raises PropertyChanged with its own property name, so a view bound to the instance re-reads
 * only that string. Switching to another language means assigning the properties one by one; any
 * property left unassigned keeps showing its Turkish default. The properties fall into search
 * prompts, message sets that pair a body text with a heading and a button label, options for a
 * selected row, print prompts and a generic error message. Nothing is validated, and the event
 * runs synchronously on whichever thread performs the assignment.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// The class has no constructor, so a new instance exposes the field-initializer defaults until
    /// a caller assigns something else.
    /// </summary>
    public class KombineTeklifPageViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Setting this stores the text and raises PropertyChanged("StokKodIsmineGoreAra"); there
        /// is no equality check, so assigning the same string twice fires two events and a bound
        /// label re-reads twice.
        /// </summary>
        public string StokKodIsmineGoreAra
        {
            get =>_stokKodIsmineGoreAra; set { _stokKodIsmineGoreAra = value; OnPropertyChanged(nameof(StokKodIsmineGoreAra));}
        }
        /// <summary>
        /// Like the other prompts here, this accepts null or an empty string without complaint and
        /// forwards it to bindings as is.
        /// </summary>
        public string AnaGrupKodIsmineGoreAra
        {
            get => _anaGrupKodIsmineGoreAra; set { _anaGrupKodIsmineGoreAra = value; OnPropertyChanged(nameof(AnaGrupKodIsmineGoreAra)); }
        }
        public string AltgrupKodIsmineGoreAra
        {
            get => _altgrupKodIsmineGoreAra; set { _altgrupKodIsmineGoreAra = value; OnPropertyChanged(nameof(AltgrupKodIsmineGoreAra)); }
        }
        public string MarkaKodunaGoreAra
        {
            get => _markaKodunaGoreAra; set { _markaKodunaGoreAra = value; OnPropertyChanged(nameof(MarkaKodunaGoreAra)); }
        }
        public string ReyonKodunaGoreAra
        {
            get => _reyonKodunaGoreAra; set { _reyonKodunaGoreAra = value; OnPropertyChanged(nameof(ReyonKodunaGoreAra)); }
        }
        public string BarkodKodunaGoreAra
        {
            get => _barkodKodunaGoreAra; set { _barkodKodunaGoreAra = value; OnPropertyChanged(nameof(BarkodKodunaGoreAra)); }
        }

        #region Teklif Sayfa Mesajları
        /// <summary>
        /// This region groups dialog texts in sets of three sharing a prefix: Caption holds the
        /// body text, Title the heading (defaults such as "Uyarı", "Bilgi" or "Dikkat!!"), and
        /// BtnMsg the button label. To relocalize one dialog, assign all three members of its set;
        /// otherwise the untouched ones keep their Turkish defaults.
        /// </summary>
        public string MsgTeklifEvrakSiraCaption
        {
            get => _msgTeklifEvrakSiraCaption;
            set { _msgTeklifEvrakSiraCaption = value; OnPropertyChanged(nameof(MsgTeklifEvrakSiraCaption)); }
        }
        public string MsgTeklifEvrakSiraTitle
        {
            get => _msgTeklifEvrakSiraTitle;
            set { _msgTeklifEvrakSiraTitle = value; OnPropertyChanged(nameof(MsgTeklifEvrakSiraTitle)); }
        }
        public string MsgTeklifEvrakSiraBtnMsg
        {
            get => _msgTeklifEvrakSiraBtnMsg;
            set { _msgTeklifEvrakSiraBtnMsg = value; OnPropertyChanged(nameof(MsgTeklifEvrakSiraBtnMsg)); }
        }
        /// <summary>
        /// The CariSecim and DepoSecim sets default to the same heading and button text as
        /// EvrakSira, but each has its own backing field, so changing one heading leaves the others
        /// unchanged.
        /// </summary>
        public string MsgTeklifCariSecimCaption
        {
            get => _msgTeklifCariSecimCaption;
            set { _msgTeklifCariSecimCaption = value; OnPropertyChanged(nameof(MsgTeklifCariSecimCaption)); }
        }
        public string MsgTeklifCariSecimTitle
        {
            get => _msgTeklifCariSecimTitle;
            set { _msgTeklifCariSecimTitle = value; OnPropertyChanged(nameof(MsgTeklifCariSecimTitle)); }
        }
        public string MsgTeklifCariSecimBtnMsg
        {
            get => _msgTeklifCariSecimBtnMsg;
            set { _msgTeklifCariSecimBtnMsg = value; OnPropertyChanged(nameof(MsgTeklifCariSecimBtnMsg)); }
        }
        public string MsgTeklifDepoSecimCaption
        {
            get => _msgTeklifDepoSecimCaption;
            set { _msgTeklifDepoSecimCaption = value; OnPropertyChanged(nameof(MsgTeklifDepoSecimCaption)); }
        }
        public string MsgTeklifDepoSecimTitle
        {
            get => _msgTeklifDepoSecimTitle;
            set { _msgTeklifDepoSecimTitle = value; OnPropertyChanged(nameof(MsgTeklifDepoSecimTitle)); }
        }
        public string MsgTeklifDepoSecimBtnMsg
        {
            get => _msgTeklifDepoSecimBtnMsg;
            set { _msgTeklifDepoSecimBtnMsg = value; OnPropertyChanged(nameof(MsgTeklifDepoSecimBtnMsg)); }
        }
        /// <summary>
        /// The heading default here is "Dikkat!!" rather than "Uyarı", so a translation that keeps
        /// the tone difference needs distinct values for this set.
        /// </summary>
        public string MsgTeklifMikroyaGonderildiCaption
        {
            get => _msgTeklifMikroyaGonderildiCaption;
            set { _msgTeklifMikroyaGonderildiCaption = value; OnPropertyChanged(nameof(MsgTeklifMikroyaGonderildiCaption)); }
        }
        public string MsgTeklifMikroyaGonderildiTitle
        {
            get => _msgTeklifMikroyaGonderildiTitle;
            set { _msgTeklifMikroyaGonderildiTitle = value; OnPropertyChanged(nameof(MsgTeklifMikroyaGonderildiTitle)); }
        }
        public string MsgTeklifMikroyaGonderildiBtnMsg
        {
            get => _msgTeklifMikroyaGonderildiBtnMsg;
            set { _msgTeklifMikroyaGonderildiBtnMsg = value; OnPropertyChanged(nameof(MsgTeklifMikroyaGonderildiBtnMsg)); }
        }
        /// <summary>
        /// These four do not follow the Caption/Title/BtnMsg pattern: there is one question text,
        /// followed by three option labels whose defaults read as close, edit the selected row and
        /// delete the selected row.
        /// </summary>
        public string TeklifLstSeciliSatirMessage
        {
            get => _teklifLstSeciliSatirMessage;
            set { _teklifLstSeciliSatirMessage = value; OnPropertyChanged(nameof(TeklifLstSeciliSatirMessage)); }
        }
        public string TeklifLstSeciliSatirKapat
        {
            get => _teklifLstSeciliSatirKapat;
            set { _teklifLstSeciliSatirKapat = value; OnPropertyChanged(nameof(TeklifLstSeciliSatirKapat)); }
        }
        public string TeklifLstSeciliSatirDuzenle
        {
            get => _teklifLstSeciliSatirDuzenle;
            set { _teklifLstSeciliSatirDuzenle = value; OnPropertyChanged(nameof(TeklifLstSeciliSatirDuzenle)); }
        }
        public string TeklifLstSeciliSatirSil
        {
            get => _teklifLstSeciliSatirSil;
            set { _teklifLstSeciliSatirSil = value; OnPropertyChanged(nameof(TeklifLstSeciliSatirSil)); }
        }
        /// <summary>
        /// The StokListBos default body says saving is not possible while the stock list is empty,
        /// and its heading defaults to "Bilgi".
        /// </summary>
        public string MsgTeklifStokListBosCaption
        {
            get => _msgTeklifStokListBosCaption;
            set { _msgTeklifStokListBosCaption = value; OnPropertyChanged(nameof(MsgTeklifStokListBosCaption)); }
        }
        public string MsgTeklifStokListBosTitle
        {
            get => _msgTeklifStokListBosTitle;
            set { _msgTeklifStokListBosTitle = value; OnPropertyChanged(nameof(MsgTeklifStokListBosTitle)); }
        }
        public string MsgTeklifStokListBosBtnMsg
        {
            get => _msgTeklifStokListBosBtnMsg;
            set { _msgTeklifStokListBosBtnMsg = value; OnPropertyChanged(nameof(MsgTeklifStokListBosBtnMsg)); }
        }
        /// <summary>
        /// The KayitBasarili and KayitBasarisiz sets are paired success and failure texts for
        /// saving, each with its own heading and button.
        /// </summary>
        public string MsgTeklifKayitBasariliCaption
        {
            get => _msgTeklifKayitBasariliCaption;
            set { _msgTeklifKayitBasariliCaption = value; OnPropertyChanged(nameof(MsgTeklifKayitBasariliCaption)); }
        }
        public string MsgTeklifKayitBasariliTitle
        {
            get => _msgTeklifKayitBasariliTitle;
            set { _msgTeklifKayitBasariliTitle = value; OnPropertyChanged(nameof(MsgTeklifKayitBasariliTitle)); }
        }
        public string MsgTeklifKayitBasariliBtnMsg
        {
            get => _msgTeklifKayitBasariliBtnMsg;
            set { _msgTeklifKayitBasariliBtnMsg = value; OnPropertyChanged(nameof(MsgTeklifKayitBasariliBtnMsg)); }
        }
        public string MsgTeklifKayitBasarisizCaption
        {
            get => _msgTeklifKayitBasarisizCaption;
            set { _msgTeklifKayitBasarisizCaption = value; OnPropertyChanged(nameof(MsgTeklifKayitBasarisizCaption)); }
        }
        public string MsgTeklifKayitBasarisizTitle
        {
            get => _msgTeklifKayitBasarisizTitle;
            set { _msgTeklifKayitBasarisizTitle = value; OnPropertyChanged(nameof(MsgTeklifKayitBasarisizTitle)); }
        }
        public string MsgTeklifKayitBasarisizBtnMsg
        {
            get => _msgTeklifKayitBasarisizBtnMsg;
            set { _msgTeklifKayitBasarisizBtnMsg = value; OnPropertyChanged(nameof(MsgTeklifKayitBasarisizBtnMsg)); }
        }
        /// <summary>
        /// The KayitSilindi sets have no Teklif in their names, unlike the sets around them; code
        /// that looks members up by a prefix has to allow for that.
        /// </summary>
        public string MsgKayitSilindiBasariliCaption
        {
            get => _msgKayitSilindiBasariliCaption;
            set { _msgKayitSilindiBasariliCaption = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliCaption)); }
        }
        public string MsgKayitSilindiBasariliTitle
        {
            get => _msgKayitSilindiBasariliTitle;
            set { _msgKayitSilindiBasariliTitle = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliTitle)); }
        }
        public string MsgKayitSilindiBasariliBtnMsg
        {
            get => _msgKayitSilindiBasariliBtnMsg;
            set { _msgKayitSilindiBasariliBtnMsg = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliBtnMsg)); }
        }
        public string MsgKayitSilindiBasarisizCaption
        {
            get => _msgKayitSilindiBasarisizCaption;
            set { _msgKayitSilindiBasarisizCaption = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizCaption)); }
        }
        public string MsgKayitSilindiBasarisizTitle
        {
            get => _msgKayitSilindiBasarisizTitle;
            set { _msgKayitSilindiBasarisizTitle = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizTitle)); }
        }
        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get => _msgKayitSilindiBasarisizBtnMsg;
            set { _msgKayitSilindiBasarisizBtnMsg = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizBtnMsg)); }
        }
        /// <summary>
        /// The default body text of this set says the record was not found and the page is being
        /// refreshed.
        /// </summary>
        public string MsgMenuDeleteKayitBulunamadiCaption
        {
            get => _msgMenuDeleteKayitBulunamadiCaption;
            set { _msgMenuDeleteKayitBulunamadiCaption = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiCaption)); }
        }
        public string MsgMenuDeleteKayitBulunamadiTitle
        {
            get => _msgMenuDeleteKayitBulunamadiTitle;
            set { _msgMenuDeleteKayitBulunamadiTitle = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiTitle)); }
        }
        public string MsgMenuDeleteKayitBulunamadiBtnMsg
        {
            get => _msgMenuDeleteKayitBulunamadiBtnMsg;
            set { _msgMenuDeleteKayitBulunamadiBtnMsg = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiBtnMsg)); }
        }
        #endregion

        /// <summary>
        /// MsgScanTitle has no Caption or BtnMsg partner; the ScanUrunBulunamadi set that follows
        /// it is a full three-part set.
        /// </summary>
        public string MsgScanTitle
        {
            get => _msgScanTitle;
            set { _msgScanTitle = value; OnPropertyChanged(nameof(MsgScanTitle)); }
        }
        public string MsgScanUrunBulunamadiCaption
        {
            get => _msgScanUrunBulunamadiCaption;
            set { _msgScanUrunBulunamadiCaption = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiCaption)); }
        }
        public string MsgScanUrunBulunamadiTitle
        {
            get => _msgScanUrunBulunamadiTitle;
            set { _msgScanUrunBulunamadiTitle = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiTitle)); }
        }
        public string MsgScanUrunBulunamadiBtnMsg
        {
            get => _msgScanUrunBulunamadiBtnMsg;
            set { _msgScanUrunBulunamadiBtnMsg = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiBtnMsg)); }
        }
        /// <summary>
        /// The print texts form two groups. One is a selection caption with a single cancel label.
        /// The other is a question with three answer labels: Vazgec, Evet and Hayir.
        /// </summary>
        public string MsgPrintSecimCaption
        {
            get => _msgPrintSecimCaption;
            set { _msgPrintSecimCaption = value; OnPropertyChanged(nameof(MsgPrintSecimCaption)); }
        }
        /// <summary>
        /// This has the same default as MsgPrintSoruVazgec but is a separate property, so the two
        /// cancel labels can diverge.
        /// </summary>
        public string MsgPrintSecimVazgec
        {
            get => _msgPrintSecimVazgec;
            set { _msgPrintSecimVazgec = value; OnPropertyChanged(nameof(MsgPrintSecimVazgec)); }
        }
        public string MsgPrintSoruCaption
        {
            get=>_msgPrintSoruCaption; 
            set { _msgPrintSoruCaption = value; OnPropertyChanged(nameof(MsgPrintSoruCaption)); }
        }
        public string MsgPrintSoruVazgec
        {
            get=> _msgPrintSoruVazgec; 
            set { _msgPrintSoruVazgec = value; OnPropertyChanged(nameof(MsgPrintSoruVazgec)); }
        }
        public string MsgPrintSoruEvet
        {
            get => _msgPrintSoruEvet; 
            set { _msgPrintSoruEvet = value; OnPropertyChanged(nameof(MsgPrintSoruEvet)); }
        }
        public string MsgPrintSoruHayir
        {
            get => _msgPrintSoruHayir; 
            set { _msgPrintSoruHayir = value; OnPropertyChanged(nameof(MsgPrintSoruHayir)); }
        }
        /// <summary>
        /// This set ends in Btn rather than BtnMsg, so any code that matches the button member by
        /// suffix must handle both spellings.
        /// </summary>
        public string MsgPrintKayitliOlmayanCaption
        {
            get => _msgPrintKayitliOlmayanCaption;
            set { _msgPrintKayitliOlmayanCaption = value; OnPropertyChanged(nameof(MsgPrintKayitliOlmayanCaption)); }
        }
        public string MsgPrintKayitliOlmayanTitle
        {
            get => _msgPrintKayitliOlmayanTitle;
            set { _msgPrintKayitliOlmayanTitle = value; OnPropertyChanged(nameof(MsgPrintKayitliOlmayanTitle)); }
        }
        public string MsgPrintKayitliOlmayanBtn
        {
            get => _msgPrintKayitliOlmayanBtn; 
            set { _msgPrintKayitliOlmayanBtn = value; OnPropertyChanged(nameof(MsgPrintKayitliOlmayanBtn)); }
        }
        /// <summary>
        /// A generic error set whose heading default "Hata!!" differs from the "Dikkat!!" and
        /// "Uyarı" headings used elsewhere.
        /// </summary>
        public string MsgExceptionCaption
        {
            get => _msgExceptionCaption;
            set { _msgExceptionCaption = value; OnPropertyChanged(nameof(MsgExceptionCaption)); }
        }
        public string MsgExceptionTitle
        {
            get => _msgExceptionTitle; 
            set { _msgExceptionTitle = value; OnPropertyChanged(nameof(MsgExceptionTitle)); }
        }
        public string MsgExceptionBtnMsg
        {
            get => _msgExceptionBtnMsg;
            set { _msgExceptionBtnMsg = value; OnPropertyChanged(nameof(MsgExceptionBtnMsg)); }
        }


        /// <summary>
        /// These backing fields are not readonly. Their initializers give the Turkish defaults, and
        /// the setters above overwrite them in place.
        /// </summary>
        private string _stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        private string _anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        private string _altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        private string _markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        private string _reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        private string _barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";

        #region Teklif Sayfa Mesajları
        /// <summary>
        /// Many fields here share the text "Tamam" or "Uyarı", but each is an independent field, so
        /// one assignment changes exactly one displayed string.
        /// </summary>
        private string _msgTeklifEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        private string _msgTeklifEvrakSiraTitle = "Uyarı";
        private string _msgTeklifEvrakSiraBtnMsg = "Tamam";
        private string _msgTeklifCariSecimCaption = "Lütfen Cari Seçimi Yapınız";
        private string _msgTeklifCariSecimTitle = "Uyarı";
        private string _msgTeklifCariSecimBtnMsg = "Tamam";
        private string _msgTeklifDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        private string _msgTeklifDepoSecimTitle = "Uyarı";
        private string _msgTeklifDepoSecimBtnMsg = "Tamam";
        private string _msgTeklifMikroyaGonderildiCaption = "Bu Evrak Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        private string _msgTeklifMikroyaGonderildiTitle = "Dikkat!!"; 
        private string _msgTeklifMikroyaGonderildiBtnMsg = "Tamam";
        private string _teklifLstSeciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        private string _teklifLstSeciliSatirKapat = "Kapat";
        private string _teklifLstSeciliSatirDuzenle = "Seçili Satırı Düzenle";
        private string _teklifLstSeciliSatirSil = "Seçili Satırı Sil";
        private string _msgTeklifStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        private string _msgTeklifStokListBosTitle = "Bilgi";
        private string _msgTeklifStokListBosBtnMsg = "Tamam";
        private string _msgTeklifKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        private string _msgTeklifKayitBasariliTitle = "Bilgi";
        private string _msgTeklifKayitBasariliBtnMsg = "Tamam";
        private string _msgTeklifKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        private string _msgTeklifKayitBasarisizTitle = "Dikkat!!";
        private string _msgTeklifKayitBasarisizBtnMsg = "Tamam";
        private string _msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        private string _msgKayitSilindiBasariliTitle = "Bilgi";
        private string _msgKayitSilindiBasariliBtnMsg = "Tamam";
        private string _msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        private string _msgKayitSilindiBasarisizTitle = "Dikkat!!";
        private string _msgKayitSilindiBasarisizBtnMsg = "Tamam";
        private string _msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        private string _msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";
        private string _msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";
        #endregion

        /// <summary>
        /// The defaults that back the scan-related properties.
        /// </summary>
        private string _msgScanTitle = "Barkod Okutunuz..!";
        private string _msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        private string _msgScanUrunBulunamadiTitle = "Uyarı";
        private string _msgScanUrunBulunamadiBtnMsg = "Tamam";


        /// <summary>
        /// Both cancel fields start as "Vazgeç", and each can be replaced on its own.
        /// </summary>
        private string _msgPrintSecimCaption = "Yazıcılar";
        private string _msgPrintSecimVazgec = "Vazgeç";
        private string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";
        private string _msgPrintSoruVazgec = "Vazgeç";
        private string _msgPrintSoruEvet = "Evet";
        private string _msgPrintSoruHayir = "Hayır";
        private string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";
        private string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";
        private string _msgPrintKayitliOlmayanBtn  = "Tamam";


        /// <summary>
        /// The defaults for the exception message set, which are returned until a caller assigns
        /// new text.
        /// </summary>
        private string _msgExceptionCaption = "Hata Oluştu";
        private string _msgExceptionTitle = "Hata!!";
        private string _msgExceptionBtnMsg = "Tamam";



        /// <summary>
        /// This stays null until a handler subscribes, typically through a data binding on the
        /// instance.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter passes nameof(...) explicitly, so the CallerMemberName default is never
        /// used by them. A call with no argument from inside a property setter would still receive
        /// that property's name. Because the method is protected virtual, a subclass can intercept
        /// every notification.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The ?. skips the call when nothing is subscribed, so setting properties on an
            // unbound instance just updates fields. Handlers run before the setter returns, and a
            // handler exception leaves the setter after the field has already changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

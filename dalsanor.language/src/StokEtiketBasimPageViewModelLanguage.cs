/*
 * Holds the texts a stock label printing page's view model shows: search hints, warnings,
 * confirmation choices and button captions, each kept as a private field with a Turkish default
 * behind a public string property. Every setter first stores the new value and then calls
 * OnPropertyChanged from DalsanorLangBase with the property's own name, so texts are replaced at
 * run time by assigning the properties one at a time. Texts for one message share a name prefix
 * and usually come as a Caption for the body, a Title and a BtnMsg or Btn part. The class holds no
 * logic beyond this store-then-notify pattern.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// No constructor is declared, so an instance starts with every text at its field initializer
    /// and needs no setup before its properties are read.
    /// </summary>
    public class StokEtiketBasimPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// Instance field initializers run before any constructor body, so a new object already
        /// returns this default; a later setter call changes it only on that one instance.
        /// </summary>
        private string _stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        /// <summary>
        /// The setter has no equality check: assigning the same string again still calls
        /// OnPropertyChanged, and null is stored as given.
        /// </summary>
        public string StokKodIsmineGoreAra { get { return _stokKodIsmineGoreAra; } set { _stokKodIsmineGoreAra = value; OnPropertyChanged(nameof(StokKodIsmineGoreAra)); } }

        private string _anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        public string AnaGrupKodIsmineGoreAra { get { return _anaGrupKodIsmineGoreAra; } set { _anaGrupKodIsmineGoreAra = value; OnPropertyChanged(nameof(AnaGrupKodIsmineGoreAra)); } }

        private string _altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        public string AltgrupKodIsmineGoreAra { get { return _altgrupKodIsmineGoreAra; } set { _altgrupKodIsmineGoreAra = value; OnPropertyChanged(nameof(AltgrupKodIsmineGoreAra)); } }

        /// <summary>
        /// The brand, shelf and barcode search hints repeat the stock hint's shape; because nameof
        /// is used, renaming any of these properties also changes the name handed to
        /// OnPropertyChanged, keeping the two in step.
        /// </summary>
        private string _markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        public string MarkaKodunaGoreAra { get { return _markaKodunaGoreAra; } set { _markaKodunaGoreAra = value; OnPropertyChanged(nameof(MarkaKodunaGoreAra)); } }

        private string _reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        public string ReyonKodunaGoreAra { get { return _reyonKodunaGoreAra; } set { _reyonKodunaGoreAra = value; OnPropertyChanged(nameof(ReyonKodunaGoreAra)); } }

        private string _barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        public string BarkodKodunaGoreAra { get { return _barkodKodunaGoreAra; } set { _barkodKodunaGoreAra = value; OnPropertyChanged(nameof(BarkodKodunaGoreAra)); } }

        /// <summary>
        /// Default body text says the document sequence number must be greater than zero. The Title
        /// and BtnMsg that follow have the same defaults as several other groups but are separate
        /// fields, so changing one leaves the others untouched.
        /// </summary>
        private string _msgEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        public string MsgEvrakSiraCaption { get { return _msgEvrakSiraCaption; } set { _msgEvrakSiraCaption = value; OnPropertyChanged(nameof(MsgEvrakSiraCaption)); } }

        private string _msgEvrakSiraTitle = "Uyarı";
        public string MsgEvrakSiraTitle { get { return _msgEvrakSiraTitle; } set { _msgEvrakSiraTitle = value; OnPropertyChanged(nameof(MsgEvrakSiraTitle)); } }

        private string _msgEvrakSiraBtnMsg = "Tamam";
        public string MsgEvrakSiraBtnMsg { get { return _msgEvrakSiraBtnMsg; } set { _msgEvrakSiraBtnMsg = value; OnPropertyChanged(nameof(MsgEvrakSiraBtnMsg)); } }

        /// <summary>
        /// Default body asks the user to choose an account before going on; its Title and BtnMsg
        /// are the usual warning heading and OK label.
        /// </summary>
        private string _msgCariSecimCaption = "Lütfen Cari Seçimi Yapınız";
        public string MsgCariSecimCaption { get { return _msgCariSecimCaption; } set { _msgCariSecimCaption = value; OnPropertyChanged(nameof(MsgCariSecimCaption)); } }

        private string _msgCariSecimTitle = "Uyarı";
        public string MsgCariSecimTitle { get { return _msgCariSecimTitle; } set { _msgCariSecimTitle = value; OnPropertyChanged(nameof(MsgCariSecimTitle)); } }

        private string _msgCariSecimBtnMsg = "Tamam";
        public string MsgCariSecimBtnMsg { get { return _msgCariSecimBtnMsg; } set { _msgCariSecimBtnMsg = value; OnPropertyChanged(nameof(MsgCariSecimBtnMsg)); } }

        /// <summary>
        /// Default body asks the user to choose a warehouse.
        /// </summary>
        private string _msgDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        public string MsgDepoSecimCaption { get { return _msgDepoSecimCaption; } set { _msgDepoSecimCaption = value; OnPropertyChanged(nameof(MsgDepoSecimCaption)); } }

        /// <summary>
        /// This group's Title and BtnMsg use the prefix Msgs while its Caption uses Msg, and the
        /// nameof values follow that spelling, so callers must use MsgsDepoSecimTitle and
        /// MsgsDepoSecimBtnMsg exactly as written.
        /// </summary>
        private string _msgsDepoSecimTitle = "Uyarı";
        public string MsgsDepoSecimTitle { get { return _msgsDepoSecimTitle; } set { _msgsDepoSecimTitle = value; OnPropertyChanged(nameof(MsgsDepoSecimTitle)); } }

        private string _msgsDepoSecimBtnMsg = "Tamam";
        public string MsgsDepoSecimBtnMsg { get { return _msgsDepoSecimBtnMsg; } set { _msgsDepoSecimBtnMsg = value; OnPropertyChanged(nameof(MsgsDepoSecimBtnMsg)); } }

        /// <summary>
        /// Default body asks the user to choose an export code.
        /// </summary>
        private string _msgIhracatKodSecimCaption = "Lütfen İhracat Kodu Seçimi Yapınız";
        public string MsgIhracatKodSecimCaption { get { return _msgIhracatKodSecimCaption; } set { _msgIhracatKodSecimCaption = value; OnPropertyChanged(nameof(MsgIhracatKodSecimCaption)); } }

        private string _msgIhracatKodSecimTitle = "Uyarı";
        public string MsgIhracatKodSecimTitle { get { return _msgIhracatKodSecimTitle; } set { _msgIhracatKodSecimTitle = value; OnPropertyChanged(nameof(MsgIhracatKodSecimTitle)); } }

        private string _msgIhracatKodSecimBtnMsg = "Tamam";
        public string MsgIhracatKodSecimBtnMsg { get { return _msgIhracatKodSecimBtnMsg; } set { _msgIhracatKodSecimBtnMsg = value; OnPropertyChanged(nameof(MsgIhracatKodSecimBtnMsg)); } }

        /// <summary>
        /// Default body says the record has already been sent on and can no longer be edited; its
        /// Title defaults to a stronger heading than the Uyarı used by the selection warnings.
        /// </summary>
        private string _msgMikroyaGonderildiCaption = "Bu Kayıt Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        public string MsgMikroyaGonderildiCaption { get { return _msgMikroyaGonderildiCaption; } set { _msgMikroyaGonderildiCaption = value; OnPropertyChanged(nameof(MsgMikroyaGonderildiCaption)); } }

        private string _msgMikroyaGonderildiTitle = "Dikkat!!";
        public string MsgMikroyaGonderildiTitle { get { return _msgMikroyaGonderildiTitle; } set { _msgMikroyaGonderildiTitle = value; OnPropertyChanged(nameof(MsgMikroyaGonderildiTitle)); } }

        private string _msgMikroyaGonderildiBtnMsg = "Tamam";
        public string MsgMikroyaGonderildiBtnMsg { get { return _msgMikroyaGonderildiBtnMsg; } set { _msgMikroyaGonderildiBtnMsg = value; OnPropertyChanged(nameof(MsgMikroyaGonderildiBtnMsg)); } }

        /// <summary>
        /// These four texts have no Caption/Title/BtnMsg split: one question followed by three
        /// choice labels for closing, editing or deleting the selected row.
        /// </summary>
        private string _seciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        public string SeciliSatirMessage { get { return _seciliSatirMessage; } set { _seciliSatirMessage = value; OnPropertyChanged(nameof(SeciliSatirMessage)); } }

        private string _seciliSatirKapat = "Kapat";
        public string SeciliSatirKapat { get { return _seciliSatirKapat; } set { _seciliSatirKapat = value; OnPropertyChanged(nameof(SeciliSatirKapat)); } }

        private string _seciliSatirDuzenle = "Seçili Satırı Düzenle";
        public string SeciliSatirDuzenle { get { return _seciliSatirDuzenle; } set { _seciliSatirDuzenle = value; OnPropertyChanged(nameof(SeciliSatirDuzenle)); } }

        private string _seciliSatirSil = "Seçili Satırı Sil";
        public string SeciliSatirSil { get { return _seciliSatirSil; } set { _seciliSatirSil = value; OnPropertyChanged(nameof(SeciliSatirSil)); } }

        /// <summary>
        /// Default body says nothing can be saved while the stock list is empty; its Title defaults
        /// to the informational Bilgi heading, not a warning.
        /// </summary>
        private string _msgStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        public string MsgStokListBosCaption { get { return _msgStokListBosCaption; } set { _msgStokListBosCaption = value; OnPropertyChanged(nameof(MsgStokListBosCaption)); } }

        private string _msgStokListBosTitle = "Bilgi";
        public string MsgStokListBosTitle { get { return _msgStokListBosTitle; } set { _msgStokListBosTitle = value; OnPropertyChanged(nameof(MsgStokListBosTitle)); } }

        private string _msgStokListBosBtnMsg = "Tamam";
        public string MsgStokListBosBtnMsg { get { return _msgStokListBosBtnMsg; } set { _msgStokListBosBtnMsg = value; OnPropertyChanged(nameof(MsgStokListBosBtnMsg)); } }

        /// <summary>
        /// Success and failure texts for saving are separate groups, so each can get its own
        /// heading: Bilgi for success, Dikkat!! for failure.
        /// </summary>
        private string _msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        public string MsgKayitBasariliCaption { get { return _msgKayitBasariliCaption; } set { _msgKayitBasariliCaption = value; OnPropertyChanged(nameof(MsgKayitBasariliCaption)); } }

        private string _msgKayitBasariliTitle = "Bilgi";
        public string MsgKayitBasariliTitle { get { return _msgKayitBasariliTitle; } set { _msgKayitBasariliTitle = value; OnPropertyChanged(nameof(MsgKayitBasariliTitle)); } }

        private string _msgKayitBasariliBtnMsg = "Tamam";
        public string MsgKayitBasariliBtnMsg { get { return _msgKayitBasariliBtnMsg; } set { _msgKayitBasariliBtnMsg = value; OnPropertyChanged(nameof(MsgKayitBasariliBtnMsg)); } }

        private string _msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        public string MsgKayitBasarisizCaption { get { return _msgKayitBasarisizCaption; } set { _msgKayitBasarisizCaption = value; OnPropertyChanged(nameof(MsgKayitBasarisizCaption)); } }

        private string _msgKayitBasarisizTitle = "Dikkat!!";
        public string MsgKayitBasarisizTitle { get { return _msgKayitBasarisizTitle; } set { _msgKayitBasarisizTitle = value; OnPropertyChanged(nameof(MsgKayitBasarisizTitle)); } }

        private string _msgKayitBasarisizBtnMsg = "Tamam";
        public string MsgKayitBasarisizBtnMsg { get { return _msgKayitBasarisizBtnMsg; } set { _msgKayitBasarisizBtnMsg = value; OnPropertyChanged(nameof(MsgKayitBasarisizBtnMsg)); } }

        /// <summary>
        /// The delete confirmation has four parts instead of three: the question, a close label and
        /// separate yes and no labels, each with its own field.
        /// </summary>
        private string _msgKayitSilmeEminmisinCaption = "Kaydı Silmek İstediğinizden Emin misiniz ?";
        public string MsgKayitSilmeEminmisinCaption { get { return _msgKayitSilmeEminmisinCaption; } set { _msgKayitSilmeEminmisinCaption = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinCaption)); } }

        private string _msgKayitSilmeEminmisinKapat = "Kapat";
        public string MsgKayitSilmeEminmisinKapat { get { return _msgKayitSilmeEminmisinKapat; } set { _msgKayitSilmeEminmisinKapat = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinKapat)); } }

        private string _msgKayitSilmeEminmisinEvet = "Evet Kayıt Silinsin";
        public string MsgKayitSilmeEminmisinEvet { get { return _msgKayitSilmeEminmisinEvet; } set { _msgKayitSilmeEminmisinEvet = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinEvet)); } }

        private string _msgKayitSilmeEminmisinHayir = "Hayır Kayıt Silinmesin";
        public string MsgKayitSilmeEminmisinHayir { get { return _msgKayitSilmeEminmisinHayir; } set { _msgKayitSilmeEminmisinHayir = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinHayir)); } }

        /// <summary>
        /// Texts for a completed deletion, with the informational heading.
        /// </summary>
        private string _msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        public string MsgKayitSilindiBasariliCaption { get { return _msgKayitSilindiBasariliCaption; } set { _msgKayitSilindiBasariliCaption = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliCaption)); } }

        private string _msgKayitSilindiBasariliTitle = "Bilgi";
        public string MsgKayitSilindiBasariliTitle { get { return _msgKayitSilindiBasariliTitle; } set { _msgKayitSilindiBasariliTitle = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliTitle)); } }

        private string _msgKayitSilindiBasariliBtnMsg = "Tamam";
        public string MsgKayitSilindiBasariliBtnMsg { get { return _msgKayitSilindiBasariliBtnMsg; } set { _msgKayitSilindiBasariliBtnMsg = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliBtnMsg)); } }

        /// <summary>
        /// Texts for a failed deletion, with the stronger heading.
        /// </summary>
        private string _msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        public string MsgKayitSilindiBasarisizCaption { get { return _msgKayitSilindiBasarisizCaption; } set { _msgKayitSilindiBasarisizCaption = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizCaption)); } }

        private string _msgKayitSilindiBasarisizTitle = "Dikkat!!";
        public string MsgKayitSilindiBasarisizTitle { get { return _msgKayitSilindiBasarisizTitle; } set { _msgKayitSilindiBasarisizTitle = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizTitle)); } }

        private string _msgKayitSilindiBasarisizBtnMsg = "Tamam";
        public string MsgKayitSilindiBasarisizBtnMsg { get { return _msgKayitSilindiBasarisizBtnMsg; } set { _msgKayitSilindiBasarisizBtnMsg = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizBtnMsg)); } }


        /// <summary>
        /// Default body says the record was not found and the page is being refreshed; the text
        /// only announces the refresh and does nothing itself.
        /// </summary>
        private string _msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        public string MsgMenuDeleteKayitBulunamadiCaption { get { return _msgMenuDeleteKayitBulunamadiCaption; } set { _msgMenuDeleteKayitBulunamadiCaption = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiCaption)); } }

        private string _msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";
        public string MsgMenuDeleteKayitBulunamadiTitle { get { return _msgMenuDeleteKayitBulunamadiTitle; } set { _msgMenuDeleteKayitBulunamadiTitle = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiTitle)); } }

        private string _msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";
        public string MsgMenuDeleteKayitBulunamadiBtnMsg { get { return _msgMenuDeleteKayitBulunamadiBtnMsg; } set { _msgMenuDeleteKayitBulunamadiBtnMsg = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiBtnMsg)); } }

        /// <summary>
        /// A lone title asking the user to scan a barcode, with no Caption or button partner in
        /// this class.
        /// </summary>
        private string _msgScanTitle = "Barkod Okutunuz..!";
        public string MsgScanTitle { get { return _msgScanTitle; } set { _msgScanTitle = value; OnPropertyChanged(nameof(MsgScanTitle)); } }

        /// <summary>
        /// Texts for a scan whose product could not be found.
        /// </summary>
        private string _msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        public string MsgScanUrunBulunamadiCaption { get { return _msgScanUrunBulunamadiCaption; } set { _msgScanUrunBulunamadiCaption = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiCaption)); } }

        private string _msgScanUrunBulunamadiTitle = "Uyarı";
        public string MsgScanUrunBulunamadiTitle { get { return _msgScanUrunBulunamadiTitle; } set { _msgScanUrunBulunamadiTitle = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiTitle)); } }

        private string _msgScanUrunBulunamadiBtnMsg = "Tamam";
        public string MsgScanUrunBulunamadiBtnMsg { get { return _msgScanUrunBulunamadiBtnMsg; } set { _msgScanUrunBulunamadiBtnMsg = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiBtnMsg)); } }

        /// <summary>
        /// The exception body is a fixed general text, so it carries no detail of the exception
        /// itself.
        /// </summary>
        private string _msgExceptionCaption = "Hata Oluştu";
        public string MsgExceptionCaption { get { return _msgExceptionCaption; } set { _msgExceptionCaption = value; OnPropertyChanged(nameof(MsgExceptionCaption)); } }

        private string _msgExceptionTitle = "Hata!!";
        public string MsgExceptionTitle { get { return _msgExceptionTitle; } set { _msgExceptionTitle = value; OnPropertyChanged(nameof(MsgExceptionTitle)); } }

        private string _msgExceptionBtnMsg = "Tamam";
        public string MsgExceptionBtnMsg { get { return _msgExceptionBtnMsg; } set { _msgExceptionBtnMsg = value; OnPropertyChanged(nameof(MsgExceptionBtnMsg)); } }


        /// <summary>
        /// A second choice menu: a question plus cancel, delete and edit labels, with no Title or
        /// button field of its own.
        /// </summary>
        private string _msgSeciliKayitCaption = "İşlem İçin Seçim Yapınız?";
        public string MsgSeciliKayitCaption { get { return _msgSeciliKayitCaption; } set { _msgSeciliKayitCaption = value; OnPropertyChanged(nameof(MsgSeciliKayitCaption)); } }

        private string _msgSeciliKayitVazgec = "Vazgeç";
        public string MsgSeciliKayitVazgec { get { return _msgSeciliKayitVazgec; } set { _msgSeciliKayitVazgec = value; OnPropertyChanged(nameof(MsgSeciliKayitVazgec)); } }

        private string _msgSeciliKayitSil = "Seçili Kaydı Sil";
        public string MsgSeciliKayitSil { get { return _msgSeciliKayitSil; } set { _msgSeciliKayitSil = value; OnPropertyChanged(nameof(MsgSeciliKayitSil)); } }
        /// <summary>
        /// Unlike the row menu's general edit label, this entry's default names editing the print
        /// quantity.
        /// </summary>
        private string _msgSeciliKayitDuzenle = "Basım Miktarı Düzenle";
        public string MsgSeciliKayitDuzenle { get { return _msgSeciliKayitDuzenle; } set { _msgSeciliKayitDuzenle = value; OnPropertyChanged(nameof(MsgSeciliKayitDuzenle)); } }

        /// <summary>
        /// Default body asks the user to choose a label; this group and the next use the suffix Btn
        /// rather than BtnMsg.
        /// </summary>
        private string _msgEtiketSecimCaption = "Lütfen Etiket Seçimi Yapınız.!";
        public string MsgEtiketSecimCaption { get { return _msgEtiketSecimCaption; } set { _msgEtiketSecimCaption = value; OnPropertyChanged(nameof(MsgEtiketSecimCaption)); } }

        private string _msgEtiketSecimTitle = "Dikkat.!!";
        public string MsgEtiketSecimTitle { get { return _msgEtiketSecimTitle; } set { _msgEtiketSecimTitle = value; OnPropertyChanged(nameof(MsgEtiketSecimTitle)); } }

        private string _msgEtiketSecimBtn = "Tamam";
        public string MsgEtiketSecimBtn { get { return _msgEtiketSecimBtn; } set { _msgEtiketSecimBtn = value; OnPropertyChanged(nameof(MsgEtiketSecimBtn)); } }

        /// <summary>
        /// Default body says no record was found in the list; as elsewhere, the title and button
        /// label are held in their own fields.
        /// </summary>
        private string _msgStokEtiketBasimDetayBosCaption = "Liste'de Kayıt Bulunamadı.!";
        public string MsgStokEtiketBasimDetayBosCaption { get { return _msgStokEtiketBasimDetayBosCaption; } set { _msgStokEtiketBasimDetayBosCaption = value; OnPropertyChanged(nameof(MsgStokEtiketBasimDetayBosCaption)); } }

        private string _msgStokEtiketBasimDetayBosTitle = "Dikkat.!!";
        public string MsgStokEtiketBasimDetayBosTitle { get { return _msgStokEtiketBasimDetayBosTitle; } set { _msgStokEtiketBasimDetayBosTitle = value; OnPropertyChanged(nameof(MsgStokEtiketBasimDetayBosTitle)); } }

        private string _msgStokEtiketBasimDetayBosBtn = "Tamam";
        public string MsgStokEtiketBasimDetayBosBtn { get { return _msgStokEtiketBasimDetayBosBtn; } set { _msgStokEtiketBasimDetayBosBtn = value; OnPropertyChanged(nameof(MsgStokEtiketBasimDetayBosBtn)); } }
    }
}

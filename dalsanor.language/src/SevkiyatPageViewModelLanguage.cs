/*
 * Holds the user-facing Turkish text for a screen that works with waybills, stock lines, lots,
 * printing and shipment details. Each text is a string property with its own backing field, seeded
 * with a default and writable by any caller. Every setter stores the new text and then passes the
 * property's name to the inherited OnPropertyChanged, so one changed string can be observed on its
 * own. No property reads or writes another's field, and no call order is needed: right after
 * construction every getter returns its default. Most messages come in groups of a longer text, a
 * short heading and a button label.
 */
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Derives from DalsanorLangBase, whose OnPropertyChanged every setter below calls. The class
    /// adds no constructor, methods or logic of its own, so an instance is exactly this set of
    /// defaults until a caller assigns other text.
    /// </summary>
    public class SevkiyatPageViewModelLanguage : Abstract.DalsanorLangBase
    {
        /// <summary>
        /// Field initializers run when an instance is created, so no getter returns null unless a
        /// caller has assigned null. This is the first of four waybill type labels; here the
        /// default is a sales waybill.
        /// </summary>
        private string _irsaliyeTipSatisIrsaliyesi = "Satış İrsaliyesi";
        /// <summary>
        /// Setter pattern used by every property in the class: assign the field first, then notify
        /// with nameof of the property. Anything that reacts to the notification and reads the
        /// getter therefore already sees the new text. There is no equality check, so assigning the
        /// same text again still notifies. There is also no null or empty check. Because nameof is
        /// used, renaming a property also changes the name that is raised.
        /// </summary>
        public string IrsaliyeTipSatisIrsaliyesi { get { return _irsaliyeTipSatisIrsaliyesi; } set { _irsaliyeTipSatisIrsaliyesi = value; OnPropertyChanged(nameof(IrsaliyeTipSatisIrsaliyesi)); } }

        /// <summary>
        /// Retail waybill label. None of the defaults in this class contain format placeholders, so
        /// each is shown as plain text and needs no string.Format arguments.
        /// </summary>
        private string _irsaliyeTipiPerakendeIrsaliye = "Perakende İrsaliye";
        public string IrsaliyeTipiPerakendeIrsaliye { get { return _irsaliyeTipiPerakendeIrsaliye; } set { _irsaliyeTipiPerakendeIrsaliye = value; OnPropertyChanged(nameof(IrsaliyeTipiPerakendeIrsaliye)); } }

        /// <summary>
        /// Export-registered waybill label. It and the export waybill label below are separate
        /// fields with different text, so a translation has to set both.
        /// </summary>
        private string _irsaliyeTipIhracKayitliIrsaliye = "İhraç Kayıtlı İrsaliye";
        public string IrsaliyeTipIhracKayitliIrsaliye { get { return _irsaliyeTipIhracKayitliIrsaliye; } set { _irsaliyeTipIhracKayitliIrsaliye = value; OnPropertyChanged(nameof(IrsaliyeTipIhracKayitliIrsaliye)); } }

        private string _irsaliyeTipiIhracatIrsaliyesi = "İhracat İrsaliyesi";
        public string IrsaliyeTipiIhracatIrsaliyesi { get { return _irsaliyeTipiIhracatIrsaliyesi; } set { _irsaliyeTipiIhracatIrsaliyesi = value; OnPropertyChanged(nameof(IrsaliyeTipiIhracatIrsaliyesi)); } }

        /// <summary>
        /// Search hints begin here, one for each key a stock lookup can be filtered by: stock code
        /// or name, main group, subgroup, brand, aisle (reyon) and barcode. Each hint is
        /// independent, so replacing one leaves the rest in their current language.
        /// </summary>
        private string _stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        public string StokKodIsmineGoreAra { get { return _stokKodIsmineGoreAra; } set { _stokKodIsmineGoreAra = value; OnPropertyChanged(nameof(StokKodIsmineGoreAra)); } }

        /// <summary>
        /// Main group hint. Together with the subgroup hint below, it labels two grouping levels,
        /// each with its own property so the two can be translated separately.
        /// </summary>
        private string _anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        public string AnaGrupKodIsmineGoreAra { get { return _anaGrupKodIsmineGoreAra; } set { _anaGrupKodIsmineGoreAra = value; OnPropertyChanged(nameof(AnaGrupKodIsmineGoreAra)); } }

        private string _altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        public string AltgrupKodIsmineGoreAra { get { return _altgrupKodIsmineGoreAra; } set { _altgrupKodIsmineGoreAra = value; OnPropertyChanged(nameof(AltgrupKodIsmineGoreAra)); } }

        /// <summary>
        /// The brand and aisle hints both name code and name as search keys in their default text.
        /// The stock hint above names code and name as well, while the group and barcode hints each
        /// name a single key.
        /// </summary>
        private string _markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        public string MarkaKodunaGoreAra { get { return _markaKodunaGoreAra; } set { _markaKodunaGoreAra = value; OnPropertyChanged(nameof(MarkaKodunaGoreAra)); } }

        private string _reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        public string ReyonKodunaGoreAra { get { return _reyonKodunaGoreAra; } set { _reyonKodunaGoreAra = value; OnPropertyChanged(nameof(ReyonKodunaGoreAra)); } }

        /// <summary>
        /// Barcode hint, the last of the six search labels.
        /// </summary>
        private string _barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        public string BarkodKodunaGoreAra { get { return _barkodKodunaGoreAra; } set { _barkodKodunaGoreAra = value; OnPropertyChanged(nameof(BarkodKodunaGoreAra)); } }

        /// <summary>
        /// Message triples start here: a sentence-length Caption, a short Title such as Uyarı, and
        /// a BtnMsg whose default is Tamam. This triple warns that the document sequence number
        /// must be greater than zero.
        /// </summary>
        private string _msgEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        public string MsgEvrakSiraCaption { get { return _msgEvrakSiraCaption; } set { _msgEvrakSiraCaption = value; OnPropertyChanged(nameof(MsgEvrakSiraCaption)); } }

        /// <summary>
        /// Title and button defaults repeat across many triples, yet each sits in its own field.
        /// Changing this Uyarı leaves every other Uyarı untouched, so a translation must assign
        /// each one.
        /// </summary>
        private string _msgEvrakSiraTitle = "Uyarı";
        public string MsgEvrakSiraTitle { get { return _msgEvrakSiraTitle; } set { _msgEvrakSiraTitle = value; OnPropertyChanged(nameof(MsgEvrakSiraTitle)); } }

        private string _msgEvrakSiraBtnMsg = "Tamam";
        public string MsgEvrakSiraBtnMsg { get { return _msgEvrakSiraBtnMsg; } set { _msgEvrakSiraBtnMsg = value; OnPropertyChanged(nameof(MsgEvrakSiraBtnMsg)); } }

        /// <summary>
        /// Asks the user to pick a cari. It has the same three-part shape as the triple above, with
        /// Uyarı and Tamam defaults.
        /// </summary>
        private string _msgCariSecimCaption = "Lütfen Cari Seçimi Yapınız";
        public string MsgCariSecimCaption { get { return _msgCariSecimCaption; } set { _msgCariSecimCaption = value; OnPropertyChanged(nameof(MsgCariSecimCaption)); } }

        private string _msgCariSecimTitle = "Uyarı";
        public string MsgCariSecimTitle { get { return _msgCariSecimTitle; } set { _msgCariSecimTitle = value; OnPropertyChanged(nameof(MsgCariSecimTitle)); } }

        private string _msgCariSecimBtnMsg = "Tamam";
        public string MsgCariSecimBtnMsg { get { return _msgCariSecimBtnMsg; } set { _msgCariSecimBtnMsg = value; OnPropertyChanged(nameof(MsgCariSecimBtnMsg)); } }

        /// <summary>
        /// Warehouse selection warning. The Title and button properties of this triple begin with
        /// Msgs rather than Msg, so code referring to them must use that spelling as declared.
        /// </summary>
        private string _msgDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        public string MsgDepoSecimCaption { get { return _msgDepoSecimCaption; } set { _msgDepoSecimCaption = value; OnPropertyChanged(nameof(MsgDepoSecimCaption)); } }

        private string _msgsDepoSecimTitle = "Uyarı";
        public string MsgsDepoSecimTitle { get { return _msgsDepoSecimTitle; } set { _msgsDepoSecimTitle = value; OnPropertyChanged(nameof(MsgsDepoSecimTitle)); } }

        private string _msgsDepoSecimBtnMsg = "Tamam";
        public string MsgsDepoSecimBtnMsg { get { return _msgsDepoSecimBtnMsg; } set { _msgsDepoSecimBtnMsg = value; OnPropertyChanged(nameof(MsgsDepoSecimBtnMsg)); } }

        /// <summary>
        /// Export code selection warning; Uyarı title and Tamam button, like the other selection
        /// prompts.
        /// </summary>
        private string _msgIhracatKodSecimCaption = "Lütfen İhracat Kodu Seçimi Yapınız";
        public string MsgIhracatKodSecimCaption { get { return _msgIhracatKodSecimCaption; } set { _msgIhracatKodSecimCaption = value; OnPropertyChanged(nameof(MsgIhracatKodSecimCaption)); } }

        private string _msgIhracatKodSecimTitle = "Uyarı";
        public string MsgIhracatKodSecimTitle { get { return _msgIhracatKodSecimTitle; } set { _msgIhracatKodSecimTitle = value; OnPropertyChanged(nameof(MsgIhracatKodSecimTitle)); } }

        private string _msgIhracatKodSecimBtnMsg = "Tamam";
        public string MsgIhracatKodSecimBtnMsg { get { return _msgIhracatKodSecimBtnMsg; } set { _msgIhracatKodSecimBtnMsg = value; OnPropertyChanged(nameof(MsgIhracatKodSecimBtnMsg)); } }

        /// <summary>
        /// Shown for a record that has already been transferred onward and can no longer be edited.
        /// Its title is Dikkat!! rather than Uyarı, the heading the lock and failure messages in
        /// this class use.
        /// </summary>
        private string _msgMikroyaGonderildiCaption = "Bu Kayıt Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        public string MsgMikroyaGonderildiCaption { get { return _msgMikroyaGonderildiCaption; } set { _msgMikroyaGonderildiCaption = value; OnPropertyChanged(nameof(MsgMikroyaGonderildiCaption)); } }

        private string _msgMikroyaGonderildiTitle = "Dikkat!!";
        public string MsgMikroyaGonderildiTitle { get { return _msgMikroyaGonderildiTitle; } set { _msgMikroyaGonderildiTitle = value; OnPropertyChanged(nameof(MsgMikroyaGonderildiTitle)); } }

        private string _msgMikroyaGonderildiBtnMsg = "Tamam";
        public string MsgMikroyaGonderildiBtnMsg { get { return _msgMikroyaGonderildiBtnMsg; } set { _msgMikroyaGonderildiBtnMsg = value; OnPropertyChanged(nameof(MsgMikroyaGonderildiBtnMsg)); } }

        /// <summary>
        /// Question about a selected row. Together with the three labels below it offers three
        /// choices: close, edit the selected row, or delete it.
        /// </summary>
        private string _seciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        public string SeciliSatirMessage { get { return _seciliSatirMessage; } set { _seciliSatirMessage = value; OnPropertyChanged(nameof(SeciliSatirMessage)); } }

        /// <summary>
        /// Close option of the selected-row choices. Its default, Kapat, matches the close option
        /// of the delete confirmation, but the two are separate fields.
        /// </summary>
        private string _seciliSatirKapat = "Kapat";
        public string SeciliSatirKapat { get { return _seciliSatirKapat; } set { _seciliSatirKapat = value; OnPropertyChanged(nameof(SeciliSatirKapat)); } }

        private string _seciliSatirDuzenle = "Seçili Satırı Düzenle";
        public string SeciliSatirDuzenle { get { return _seciliSatirDuzenle; } set { _seciliSatirDuzenle = value; OnPropertyChanged(nameof(SeciliSatirDuzenle)); } }

        private string _seciliSatirSil = "Seçili Satırı Sil";
        public string SeciliSatirSil { get { return _seciliSatirSil; } set { _seciliSatirSil = value; OnPropertyChanged(nameof(SeciliSatirSil)); } }

        /// <summary>
        /// The text says a record cannot be saved while the stock list is empty. Its title is Bilgi
        /// (information) rather than a warning heading.
        /// </summary>
        private string _msgStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        public string MsgStokListBosCaption { get { return _msgStokListBosCaption; } set { _msgStokListBosCaption = value; OnPropertyChanged(nameof(MsgStokListBosCaption)); } }

        private string _msgStokListBosTitle = "Bilgi";
        public string MsgStokListBosTitle { get { return _msgStokListBosTitle; } set { _msgStokListBosTitle = value; OnPropertyChanged(nameof(MsgStokListBosTitle)); } }

        private string _msgStokListBosBtnMsg = "Tamam";
        public string MsgStokListBosBtnMsg { get { return _msgStokListBosBtnMsg; } set { _msgStokListBosBtnMsg = value; OnPropertyChanged(nameof(MsgStokListBosBtnMsg)); } }

        /// <summary>
        /// Save succeeded triple; Bilgi title, like the other plain information messages.
        /// </summary>
        private string _msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        public string MsgKayitBasariliCaption { get { return _msgKayitBasariliCaption; } set { _msgKayitBasariliCaption = value; OnPropertyChanged(nameof(MsgKayitBasariliCaption)); } }

        private string _msgKayitBasariliTitle = "Bilgi";
        public string MsgKayitBasariliTitle { get { return _msgKayitBasariliTitle; } set { _msgKayitBasariliTitle = value; OnPropertyChanged(nameof(MsgKayitBasariliTitle)); } }

        private string _msgKayitBasariliBtnMsg = "Tamam";
        public string MsgKayitBasariliBtnMsg { get { return _msgKayitBasariliBtnMsg; } set { _msgKayitBasariliBtnMsg = value; OnPropertyChanged(nameof(MsgKayitBasariliBtnMsg)); } }

        /// <summary>
        /// Save failed triple; Dikkat!! title, matching the other failure texts.
        /// </summary>
        private string _msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        public string MsgKayitBasarisizCaption { get { return _msgKayitBasarisizCaption; } set { _msgKayitBasarisizCaption = value; OnPropertyChanged(nameof(MsgKayitBasarisizCaption)); } }

        private string _msgKayitBasarisizTitle = "Dikkat!!";
        public string MsgKayitBasarisizTitle { get { return _msgKayitBasarisizTitle; } set { _msgKayitBasarisizTitle = value; OnPropertyChanged(nameof(MsgKayitBasarisizTitle)); } }

        private string _msgKayitBasarisizBtnMsg = "Tamam";
        public string MsgKayitBasarisizBtnMsg { get { return _msgKayitBasarisizBtnMsg; } set { _msgKayitBasarisizBtnMsg = value; OnPropertyChanged(nameof(MsgKayitBasarisizBtnMsg)); } }

        /// <summary>
        /// Delete confirmation. It is a question plus three choice labels (Kapat, Evet, Hayır)
        /// instead of a single button, so this group has no Title or BtnMsg property.
        /// </summary>
        private string _msgKayitSilmeEminmisinCaption = "Kaydı Silmek İstediğinizden Emin misiniz ?";
        public string MsgKayitSilmeEminmisinCaption { get { return _msgKayitSilmeEminmisinCaption; } set { _msgKayitSilmeEminmisinCaption = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinCaption)); } }

        private string _msgKayitSilmeEminmisinKapat = "Kapat";
        public string MsgKayitSilmeEminmisinKapat { get { return _msgKayitSilmeEminmisinKapat; } set { _msgKayitSilmeEminmisinKapat = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinKapat)); } }

        /// <summary>
        /// Yes choice; its default spells out that the record will be deleted rather than just
        /// saying Evet.
        /// </summary>
        private string _msgKayitSilmeEminmisinEvet = "Evet Kayıt Silinsin";
        public string MsgKayitSilmeEminmisinEvet { get { return _msgKayitSilmeEminmisinEvet; } set { _msgKayitSilmeEminmisinEvet = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinEvet)); } }

        private string _msgKayitSilmeEminmisinHayir = "Hayır Kayıt Silinmesin";
        public string MsgKayitSilmeEminmisinHayir { get { return _msgKayitSilmeEminmisinHayir; } set { _msgKayitSilmeEminmisinHayir = value; OnPropertyChanged(nameof(MsgKayitSilmeEminmisinHayir)); } }

        /// <summary>
        /// Delete succeeded triple; Bilgi title. The failure triple that follows uses Dikkat!!.
        /// </summary>
        private string _msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        public string MsgKayitSilindiBasariliCaption { get { return _msgKayitSilindiBasariliCaption; } set { _msgKayitSilindiBasariliCaption = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliCaption)); } }

        private string _msgKayitSilindiBasariliTitle = "Bilgi";
        public string MsgKayitSilindiBasariliTitle { get { return _msgKayitSilindiBasariliTitle; } set { _msgKayitSilindiBasariliTitle = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliTitle)); } }

        private string _msgKayitSilindiBasariliBtnMsg = "Tamam";
        public string MsgKayitSilindiBasariliBtnMsg { get { return _msgKayitSilindiBasariliBtnMsg; } set { _msgKayitSilindiBasariliBtnMsg = value; OnPropertyChanged(nameof(MsgKayitSilindiBasariliBtnMsg)); } }

        /// <summary>
        /// Delete failed triple. Like the other failure texts, its caption ends in ..! and carries
        /// no slot for a reason.
        /// </summary>
        private string _msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        public string MsgKayitSilindiBasarisizCaption { get { return _msgKayitSilindiBasarisizCaption; } set { _msgKayitSilindiBasarisizCaption = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizCaption)); } }

        private string _msgKayitSilindiBasarisizTitle = "Dikkat!!";
        public string MsgKayitSilindiBasarisizTitle { get { return _msgKayitSilindiBasarisizTitle; } set { _msgKayitSilindiBasarisizTitle = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizTitle)); } }

        private string _msgKayitSilindiBasarisizBtnMsg = "Tamam";
        public string MsgKayitSilindiBasarisizBtnMsg { get { return _msgKayitSilindiBasarisizBtnMsg; } set { _msgKayitSilindiBasarisizBtnMsg = value; OnPropertyChanged(nameof(MsgKayitSilindiBasarisizBtnMsg)); } }

        /// <summary>
        /// The text says the record was not found and the page is being refreshed; it is a triple
        /// with a Dikkat!! title.
        /// </summary>
        private string _msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        public string MsgMenuDeleteKayitBulunamadiCaption { get { return _msgMenuDeleteKayitBulunamadiCaption; } set { _msgMenuDeleteKayitBulunamadiCaption = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiCaption)); } }

        private string _msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";
        public string MsgMenuDeleteKayitBulunamadiTitle { get { return _msgMenuDeleteKayitBulunamadiTitle; } set { _msgMenuDeleteKayitBulunamadiTitle = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiTitle)); } }

        private string _msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";
        public string MsgMenuDeleteKayitBulunamadiBtnMsg { get { return _msgMenuDeleteKayitBulunamadiBtnMsg; } set { _msgMenuDeleteKayitBulunamadiBtnMsg = value; OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiBtnMsg)); } }

        /// <summary>
        /// Scan prompt. It has only a title property, with no caption or button, unlike the
        /// not-found triple that follows.
        /// </summary>
        private string _msgScanTitle = "Barkod Okutunuz..!";
        public string MsgScanTitle { get { return _msgScanTitle; } set { _msgScanTitle = value; OnPropertyChanged(nameof(MsgScanTitle)); } }

        /// <summary>
        /// Product-not-found triple, with Uyarı and Tamam defaults.
        /// </summary>
        private string _msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        public string MsgScanUrunBulunamadiCaption { get { return _msgScanUrunBulunamadiCaption; } set { _msgScanUrunBulunamadiCaption = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiCaption)); } }

        private string _msgScanUrunBulunamadiTitle = "Uyarı";
        public string MsgScanUrunBulunamadiTitle { get { return _msgScanUrunBulunamadiTitle; } set { _msgScanUrunBulunamadiTitle = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiTitle)); } }

        private string _msgScanUrunBulunamadiBtnMsg = "Tamam";
        public string MsgScanUrunBulunamadiBtnMsg { get { return _msgScanUrunBulunamadiBtnMsg; } set { _msgScanUrunBulunamadiBtnMsg = value; OnPropertyChanged(nameof(MsgScanUrunBulunamadiBtnMsg)); } }

        /// <summary>
        /// Generic error triple. Its caption is fixed text with no placeholder, so any exception
        /// detail would have to be shown by other means.
        /// </summary>
        private string _msgExceptionCaption = "Hata Oluştu";
        public string MsgExceptionCaption { get { return _msgExceptionCaption; } set { _msgExceptionCaption = value; OnPropertyChanged(nameof(MsgExceptionCaption)); } }

        private string _msgExceptionTitle = "Hata!!";
        public string MsgExceptionTitle { get { return _msgExceptionTitle; } set { _msgExceptionTitle = value; OnPropertyChanged(nameof(MsgExceptionTitle)); } }

        private string _msgExceptionBtnMsg = "Tamam";
        public string MsgExceptionBtnMsg { get { return _msgExceptionBtnMsg; } set { _msgExceptionBtnMsg = value; OnPropertyChanged(nameof(MsgExceptionBtnMsg)); } }

        /// <summary>
        /// Asks whether all lots of a batch should be added. It has three choices: Vazgeç (cancel),
        /// Evet and Hayır. The cancel label is named Cancel and the others BtnMsgEvet and
        /// BtnMsgHayir, but all three are plain button texts.
        /// </summary>
        private string _msgPartiyeAitTumLotlarCaption = "Partiye Ait Tüm Lot'ların Eklenmesini İstiyormusunuz.?";
        public string MsgPartiyeAitTumLotlarCaption { get { return _msgPartiyeAitTumLotlarCaption; } set { _msgPartiyeAitTumLotlarCaption = value; OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarCaption)); } }

        /// <summary>
        /// Cancel label with default Vazgeç. The printer and print-question groups below have their
        /// own Vazgeç fields, which must be set separately.
        /// </summary>
        private string _msgPartiyeAitTumLotlarCancel = "Vazgeç";
        public string MsgPartiyeAitTumLotlarCancel { get { return _msgPartiyeAitTumLotlarCancel; } set { _msgPartiyeAitTumLotlarCancel = value; OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarCancel)); } }

        private string _msgPartiyeAitTumLotlarBtnMsgEvet = "Evet";
        public string MsgPartiyeAitTumLotlarBtnMsgEvet { get { return _msgPartiyeAitTumLotlarBtnMsgEvet; } set { _msgPartiyeAitTumLotlarBtnMsgEvet = value; OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarBtnMsgEvet)); } }

        private string _msgPartiyeAitTumLotlarBtnMsgHayir = "Hayır";
        public string MsgPartiyeAitTumLotlarBtnMsgHayir { get { return _msgPartiyeAitTumLotlarBtnMsgHayir; } set { _msgPartiyeAitTumLotlarBtnMsgHayir = value; OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarBtnMsgHayir)); } }

        /// <summary>
        /// Printer choice heading (Yazıcılar) with a cancel label. The group has no title or OK
        /// button, only these two texts.
        /// </summary>
        private string _msgPrintSecimCaption = "Yazıcılar";
        public string MsgPrintSecimCaption { get { return _msgPrintSecimCaption; } set { _msgPrintSecimCaption = value; OnPropertyChanged(nameof(MsgPrintSecimCaption)); } }

        private string _msgPrintSecimVazgec = "Vazgeç";
        public string MsgPrintSecimVazgec { get { return _msgPrintSecimVazgec; } set { _msgPrintSecimVazgec = value; OnPropertyChanged(nameof(MsgPrintSecimVazgec)); } }

        /// <summary>
        /// Asks whether a printout should be made, with three choices: Vazgeç, Evet and Hayır.
        /// </summary>
        private string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";
        public string MsgPrintSoruCaption { get { return _msgPrintSoruCaption; } set { _msgPrintSoruCaption = value; OnPropertyChanged(nameof(MsgPrintSoruCaption)); } }

        private string _msgPrintSoruVazgec = "Vazgeç";
        public string MsgPrintSoruVazgec { get { return _msgPrintSoruVazgec; } set { _msgPrintSoruVazgec = value; OnPropertyChanged(nameof(MsgPrintSoruVazgec)); } }

        /// <summary>
        /// The Evet and Hayır defaults here repeat those of the lot question above, yet are
        /// independent fields.
        /// </summary>
        private string _msgPrintSoruEvet = "Evet";
        public string MsgPrintSoruEvet { get { return _msgPrintSoruEvet; } set { _msgPrintSoruEvet = value; OnPropertyChanged(nameof(MsgPrintSoruEvet)); } }

        private string _msgPrintSoruHayir = "Hayır";
        public string MsgPrintSoruHayir { get { return _msgPrintSoruHayir; } set { _msgPrintSoruHayir = value; OnPropertyChanged(nameof(MsgPrintSoruHayir)); } }

        /// <summary>
        /// The text says an unsaved document cannot be printed. The button property of this triple
        /// ends in Btn, not BtnMsg, as do the rest of the triples in this class.
        /// </summary>
        private string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";
        public string MsgPrintKayitliOlmayanCaption { get { return _msgPrintKayitliOlmayanCaption; } set { _msgPrintKayitliOlmayanCaption = value; OnPropertyChanged(nameof(MsgPrintKayitliOlmayanCaption)); } }

        private string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";
        public string MsgPrintKayitliOlmayanTitle { get { return _msgPrintKayitliOlmayanTitle; } set { _msgPrintKayitliOlmayanTitle = value; OnPropertyChanged(nameof(MsgPrintKayitliOlmayanTitle)); } }

        private string _msgPrintKayitliOlmayanBtn = "Tamam";
        public string MsgPrintKayitliOlmayanBtn { get { return _msgPrintKayitliOlmayanBtn; } set { _msgPrintKayitliOlmayanBtn = value; OnPropertyChanged(nameof(MsgPrintKayitliOlmayanBtn)); } }

        /// <summary>
        /// The text says the batch lot is already in the list and cannot be added again.
        /// </summary>
        private string _msgPartiLotListedeMevcutCaption = "Parti Lot Listede Mevcut Bir Daha Ekleyemezsiniz.!!";
        public string MsgPartiLotListedeMevcutCaption { get { return _msgPartiLotListedeMevcutCaption; } set { _msgPartiLotListedeMevcutCaption = value; OnPropertyChanged(nameof(MsgPartiLotListedeMevcutCaption)); } }

        private string _msgPartiLotListedeMevcutTitle = "Dikkat.!!";
        public string MsgPartiLotListedeMevcutTitle { get { return _msgPartiLotListedeMevcutTitle; } set { _msgPartiLotListedeMevcutTitle = value; OnPropertyChanged(nameof(MsgPartiLotListedeMevcutTitle)); } }

        private string _msgPartiLotListedeMevcutBtn = "Tamam";
        public string MsgPartiLotListedeMevcutBtn { get { return _msgPartiLotListedeMevcutBtn; } set { _msgPartiLotListedeMevcutBtn = value; OnPropertyChanged(nameof(MsgPartiLotListedeMevcutBtn)); } }

        /// <summary>
        /// The text says a stock batch lot whose quantity is zero cannot be sold.
        /// </summary>
        private string _msgPartiLotMiktarSifirCaption = "Stok Parti Lot Miktarı Sıfır Satışı Yapılamaz.!!";
        public string MsgPartiLotMiktarSifirCaption { get { return _msgPartiLotMiktarSifirCaption; } set { _msgPartiLotMiktarSifirCaption = value; OnPropertyChanged(nameof(MsgPartiLotMiktarSifirCaption)); } }

        private string _msgPartiLotMiktarSifirTitle = "Dikkat.!!";
        public string MsgPartiLotMiktarSifirTitle { get { return _msgPartiLotMiktarSifirTitle; } set { _msgPartiLotMiktarSifirTitle = value; OnPropertyChanged(nameof(MsgPartiLotMiktarSifirTitle)); } }

        private string _msgPartiLotMiktarSifirBtn = "Tamam";
        public string MsgPartiLotMiktarSifirBtn { get { return _msgPartiLotMiktarSifirBtn; } set { _msgPartiLotMiktarSifirBtn = value; OnPropertyChanged(nameof(MsgPartiLotMiktarSifirBtn)); } }

        /// <summary>
        /// Shipment detail checks begin here, each saying that one field cannot be empty: driver
        /// name 1, TCK 1, TCK 2, driver name 2, then vehicle plate.
        /// </summary>
        private string _msgSevkDetaySoforAdiSoyadi1Caption = "Şöför Adı ve Soyadı Boş Olamaz";
        public string MsgSevkDetaySoforAdiSoyadi1Caption { get { return _msgSevkDetaySoforAdiSoyadi1Caption; } set { _msgSevkDetaySoforAdiSoyadi1Caption = value; OnPropertyChanged(nameof(MsgSevkDetaySoforAdiSoyadi1Caption)); } }

        private string _msgSevkDetaySoforAdiSoyadi1Title = "Dikkat.!!";
        public string MsgSevkDetaySoforAdiSoyadi1Title { get { return _msgSevkDetaySoforAdiSoyadi1Title; } set { _msgSevkDetaySoforAdiSoyadi1Title = value; OnPropertyChanged(nameof(MsgSevkDetaySoforAdiSoyadi1Title)); } }

        private string _msgSevkDetaySoforAdiSoyadi1Btn = "Tamam";
        public string MsgSevkDetaySoforAdiSoyadi1Btn { get { return _msgSevkDetaySoforAdiSoyadi1Btn; } set { _msgSevkDetaySoforAdiSoyadi1Btn = value; OnPropertyChanged(nameof(MsgSevkDetaySoforAdiSoyadi1Btn)); } }

        /// <summary>
        /// TCK 1 check. Its title property keeps the Sofor part of the name, but its button
        /// property below does not.
        /// </summary>
        private string _msgSevkDetaySoforTck1Caption = "TCK 1 Boş Olamaz";
        public string MsgSevkDetaySoforTck1Caption { get { return _msgSevkDetaySoforTck1Caption; } set { _msgSevkDetaySoforTck1Caption = value; OnPropertyChanged(nameof(MsgSevkDetaySoforTck1Caption)); } }

        private string _msgSevkDetaySoforTck1Title = "Dikkat.!!";
        public string MsgSevkDetaySoforTck1Title { get { return _msgSevkDetaySoforTck1Title; } set { _msgSevkDetaySoforTck1Title = value; OnPropertyChanged(nameof(MsgSevkDetaySoforTck1Title)); } }

        /// <summary>
        /// The button property is named MsgSevkDetayTck1Btn without Sofor, unlike its caption and
        /// title, so it must be referenced exactly as written.
        /// </summary>
        private string _msgSevkDetayTck1Btn = "Tamam";
        public string MsgSevkDetayTck1Btn { get { return _msgSevkDetayTck1Btn; } set { _msgSevkDetayTck1Btn = value; OnPropertyChanged(nameof(MsgSevkDetayTck1Btn)); } }

        /// <summary>
        /// TCK 2 check; its button property follows the same shortened naming as TCK 1.
        /// </summary>
        private string _msgSevkDetaySoforTck2Caption = "TCK 2 Boş Olamaz";
        public string MsgSevkDetaySoforTck2Caption { get { return _msgSevkDetaySoforTck2Caption; } set { _msgSevkDetaySoforTck2Caption = value; OnPropertyChanged(nameof(MsgSevkDetaySoforTck2Caption)); } }

        private string _msgSevkDetaySoforTck2Title = "Dikkat.!!";
        public string MsgSevkDetaySoforTck2Title { get { return _msgSevkDetaySoforTck2Title; } set { _msgSevkDetaySoforTck2Title = value; OnPropertyChanged(nameof(MsgSevkDetaySoforTck2Title)); } }

        private string _msgSevkDetayTck2Btn = "Tamam";
        public string MsgSevkDetayTck2Btn { get { return _msgSevkDetayTck2Btn; } set { _msgSevkDetayTck2Btn = value; OnPropertyChanged(nameof(MsgSevkDetayTck2Btn)); } }

        /// <summary>
        /// Second driver name check. Its default text adds 2, while the first driver's text has no
        /// number.
        /// </summary>
        private string _msgSevkDetaySoforAdiSoyadi2Caption = "Şöför Adı ve Soyadı 2 Boş Olamaz";
        public string MsgSevkDetaySoforAdiSoyadi2Caption { get { return _msgSevkDetaySoforAdiSoyadi2Caption; } set { _msgSevkDetaySoforAdiSoyadi2Caption = value; OnPropertyChanged(nameof(MsgSevkDetaySoforAdiSoyadi2Caption)); } }

        private string _msgSevkDetaySoforAdiSoyadi2Title = "Dikkat.!!";
        public string MsgSevkDetaySoforAdiSoyadi2Title { get { return _msgSevkDetaySoforAdiSoyadi2Title; } set { _msgSevkDetaySoforAdiSoyadi2Title = value; OnPropertyChanged(nameof(MsgSevkDetaySoforAdiSoyadi2Title)); } }

        private string _msgSevkDetaySoforAdiSoyadi2Btn = "Tamam";
        public string MsgSevkDetaySoforAdiSoyadi2Btn { get { return _msgSevkDetaySoforAdiSoyadi2Btn; } set { _msgSevkDetaySoforAdiSoyadi2Btn = value; OnPropertyChanged(nameof(MsgSevkDetaySoforAdiSoyadi2Btn)); } }

        /// <summary>
        /// Vehicle plate check; the last of the five shipment detail triples.
        /// </summary>
        private string _msgSevkDetayAracPlakaCaption = "Araç Plaka Boş Olamaz";
        public string MsgSevkDetayAracPlakaCaption { get { return _msgSevkDetayAracPlakaCaption; } set { _msgSevkDetayAracPlakaCaption = value; OnPropertyChanged(nameof(MsgSevkDetayAracPlakaCaption)); } }

        private string _msgSevkDetayAracPlakaTitle = "Dikkat.!!";
        public string MsgSevkDetayAracPlakaTitle { get { return _msgSevkDetayAracPlakaTitle; } set { _msgSevkDetayAracPlakaTitle = value; OnPropertyChanged(nameof(MsgSevkDetayAracPlakaTitle)); } }

        private string _msgSevkDetayAracPlakaBtn = "Tamam";
        public string MsgSevkDetayAracPlakaBtn { get { return _msgSevkDetayAracPlakaBtn; } set { _msgSevkDetayAracPlakaBtn = value; OnPropertyChanged(nameof(MsgSevkDetayAracPlakaBtn)); } }

        /// <summary>
        /// Normal and Iade (return) are two standalone labels with no Caption, Title or button
        /// parts. Each can be replaced and notified on its own like every other property here.
        /// </summary>
        private string _normal = "Normal";
        public string Normal { get { return _normal; } set { _normal = value; OnPropertyChanged(nameof(Normal)); } }

        private string _iade = "İade";
        public string Iade { get { return _iade; } set { _iade = value; OnPropertyChanged(nameof(Iade)); } }
    }
}

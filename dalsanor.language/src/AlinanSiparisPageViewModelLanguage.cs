/*
 * Holds the Turkish default wording for an order screen as string properties, each backed by one
 * private field. The texts cover stock search hints, validation alerts, row actions, save and
 * delete results, barcode scanning and print prompts. Each field gets its text from an
 * initializer, so a new instance shows Turkish until code assigns replacements through the
 * setters. Every setter stores the value first and then calls the inherited OnPropertyChanged with
 * the property's own name. Most alert texts come in threes that share a prefix: a Caption suffix
 * for the message, a Title suffix for the heading and a BtnMsg suffix for the button.
 */
namespace dalsanor.language.Mobile

{
    using dalsanor.language.Abstract;

    /// <summary>
    /// Inherits OnPropertyChanged from DalsanorLangBase. No setter here validates its input, so
    /// null or empty strings are stored and reported exactly as given.
    /// </summary>
    public class AlinanSiparisPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// Default hint for searching stock by code or name. It follows the same get, store and
        /// notify shape as every other property in the class.
        /// </summary>
        private string stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        public string StokKodIsmineGoreAra
        {
            get
            {
                return stokKodIsmineGoreAra;
            }
            set
            {
                // The field is written before the notification so that anything reading
                // StokKodIsmineGoreAra while the change is reported already gets the new text.
                stokKodIsmineGoreAra = value;
                // The string literal must stay equal to the property name. It is the only link
                // between this setter and the name it reports, so renaming the property without
                // changing the literal would report a name that no longer exists.
                OnPropertyChanged("StokKodIsmineGoreAra");

            }
        }

        /// <summary>
        /// Default hint for the main-group search. Assigning a new text, for example "Search by
        /// main group", stores it and reports the name "AnaGrupKodIsmineGoreAra".
        /// </summary>
        private string anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        public string AnaGrupKodIsmineGoreAra
        {
            get
            {
                return anaGrupKodIsmineGoreAra;
            }
            set
            {
                anaGrupKodIsmineGoreAra = value;
                OnPropertyChanged("AnaGrupKodIsmineGoreAra");

            }
        }

        /// <summary>
        /// The field, the property and the notification literal all spell Altgrup with a lowercase
        /// g, so the reported name still matches the property.
        /// </summary>
        private string altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        public string AltgrupKodIsmineGoreAra
        {
            get
            {
                return altgrupKodIsmineGoreAra;
            }
            set
            {
                altgrupKodIsmineGoreAra = value;
                OnPropertyChanged("AltgrupKodIsmineGoreAra");

            }
        }

        /// <summary>
        /// This is the first alert triplet, with the message here and the heading and button text
        /// in the next two properties. The message says the document sequence must be greater than
        /// zero. This class holds only the wording and enforces no such rule, so changing the text
        /// does not change any check.
        /// </summary>
        private string msgSiparisEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        public string MsgSiparisEvrakSiraCaption
        {
            get
            {
                return msgSiparisEvrakSiraCaption;
            }
            set
            {
                msgSiparisEvrakSiraCaption = value;
                OnPropertyChanged("MsgSiparisEvrakSiraCaption");

            }
        }

        /// <summary>
        /// Shares the default "Uyarı" with the other warning headings, but each alert has its own
        /// field. Changing this title leaves all the other titles unchanged.
        /// </summary>
        private string msgSiparisEvrakSiraTitle = "Uyarı";
        public string MsgSiparisEvrakSiraTitle
        {
            get
            {
                return msgSiparisEvrakSiraTitle;
            }
            set
            {
                msgSiparisEvrakSiraTitle = value;
                OnPropertyChanged("MsgSiparisEvrakSiraTitle");

            }
        }

        /// <summary>
        /// This property and every other BtnMsg property in the class default to "Tamam". They are
        /// separate fields, so switching language means assigning each one in turn.
        /// </summary>
        private string msgSiparisEvrakSiraBtnMsg = "Tamam";
        public string MsgSiparisEvrakSiraBtnMsg
        {
            get
            {
                return msgSiparisEvrakSiraBtnMsg;
            }
            set
            {
                msgSiparisEvrakSiraBtnMsg = value;
                OnPropertyChanged("MsgSiparisEvrakSiraBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet asking the user to choose a current account. It keeps the same heading and
        /// button defaults as the sequence alert above.
        /// </summary>
        private string msgSiparisCariSecimCaption = "Lütfen Cari Seçimi Yapınız";
        public string MsgSiparisCariSecimCaption
        {
            get
            {
                return msgSiparisCariSecimCaption;
            }
            set
            {
                msgSiparisCariSecimCaption = value;
                OnPropertyChanged("MsgSiparisCariSecimCaption");

            }
        }

        private string msgSiparisCariSecimTitle = "Uyarı";
        public string MsgSiparisCariSecimTitle
        {
            get
            {
                return msgSiparisCariSecimTitle;
            }
            set
            {
                msgSiparisCariSecimTitle = value;
                OnPropertyChanged("MsgSiparisCariSecimTitle");

            }
        }

        private string msgSiparisCariSecimBtnMsg = "Tamam";
        public string MsgSiparisCariSecimBtnMsg
        {
            get
            {
                return msgSiparisCariSecimBtnMsg;
            }
            set
            {
                msgSiparisCariSecimBtnMsg = value;
                OnPropertyChanged("MsgSiparisCariSecimBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet asking the user to choose a warehouse, shaped exactly like the
        /// account-selection triplet.
        /// </summary>
        private string msgSiparisDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        public string MsgSiparisDepoSecimCaption
        {
            get
            {
                return msgSiparisDepoSecimCaption;
            }
            set
            {
                msgSiparisDepoSecimCaption = value;
                OnPropertyChanged("MsgSiparisDepoSecimCaption");

            }
        }

        private string msgSiparisDepoSecimTitle = "Uyarı";
        public string MsgSiparisDepoSecimTitle
        {
            get
            {
                return msgSiparisDepoSecimTitle;
            }
            set
            {
                msgSiparisDepoSecimTitle = value;
                OnPropertyChanged("MsgSiparisDepoSecimTitle");

            }
        }

        private string msgSiparisDepoSecimBtnMsg = "Tamam";
        public string MsgSiparisDepoSecimBtnMsg
        {
            get
            {
                return msgSiparisDepoSecimBtnMsg;
            }
            set
            {
                msgSiparisDepoSecimBtnMsg = value;
                OnPropertyChanged("MsgSiparisDepoSecimBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet for an order that has already been sent on and can no longer be edited.
        /// Its heading is "Dikkat!!" rather than "Uyarı", the same heading the failure alerts
        /// further down use.
        /// </summary>
        private string msgSiparisMikroyaGonderildiCaption = "Bu Sipariş Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        public string MsgSiparisMikroyaGonderildiCaption
        {
            get
            {
                return msgSiparisMikroyaGonderildiCaption;
            }
            set
            {
                msgSiparisMikroyaGonderildiCaption = value;
                OnPropertyChanged("MsgSiparisMikroyaGonderildiCaption");

            }
        }

        private string msgSiparisMikroyaGonderildiTitle = "Dikkat!!";
        public string MsgSiparisMikroyaGonderildiTitle
        {
            get
            {
                return msgSiparisMikroyaGonderildiTitle;
            }
            set
            {
                msgSiparisMikroyaGonderildiTitle = value;
                OnPropertyChanged("MsgSiparisMikroyaGonderildiTitle");

            }
        }

        private string msgSiparisMikroyaGonderildiBtnMsg = "Tamam";
        public string MsgSiparisMikroyaGonderildiBtnMsg
        {
            get
            {
                return msgSiparisMikroyaGonderildiBtnMsg;
            }
            set
            {
                msgSiparisMikroyaGonderildiBtnMsg = value;
                OnPropertyChanged("MsgSiparisMikroyaGonderildiBtnMsg");

            }
        }

        /// <summary>
        /// Prompt shown for a selected row. The three properties that follow hold its options:
        /// close, edit the row and delete the row.
        /// </summary>
        private string siparisLstSeciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        public string SiparisLstSeciliSatirMessage
        {
            get
            {
                return siparisLstSeciliSatirMessage;
            }
            set
            {
                siparisLstSeciliSatirMessage = value;
                OnPropertyChanged("SiparisLstSeciliSatirMessage");

            }
        }

        /// <summary>
        /// Label for closing the row prompt without taking any action.
        /// </summary>
        private string siparisLstSeciliSatirKapat = "Kapat";
        public string SiparisLstSeciliSatirKapat
        {
            get
            {
                return siparisLstSeciliSatirKapat;
            }
            set
            {
                siparisLstSeciliSatirKapat = value;
                OnPropertyChanged("SiparisLstSeciliSatirKapat");

            }
        }

        /// <summary>
        /// Label for the option that edits the selected row.
        /// </summary>
        private string siparisLstSeciliSatirDuzenle = "Seçili Satırı Düzenle";
        public string SiparisLstSeciliSatirDuzenle
        {
            get
            {
                return siparisLstSeciliSatirDuzenle;
            }
            set
            {
                siparisLstSeciliSatirDuzenle = value;
                OnPropertyChanged("SiparisLstSeciliSatirDuzenle");

            }
        }

        /// <summary>
        /// The field, the property and the notification literal all share the Siapris spelling, so
        /// a rename must change all three together.
        /// </summary>
        private string siaprisLstSeciliSatirSil = "Seçili Satırı Sil";
        public string SiaprisLstSeciliSatirSil
        {
            get
            {
                return siaprisLstSeciliSatirSil;
            }
            set
            {
                siaprisLstSeciliSatirSil = value;
                OnPropertyChanged("SiaprisLstSeciliSatirSil");

            }
        }

        /// <summary>
        /// Alert triplet saying that nothing can be saved while the stock list is empty. Its
        /// heading is "Bilgi", unlike the warning headings above.
        /// </summary>
        private string msgSiparisStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        public string MsgSiparisStokListBosCaption
        {
            get
            {
                return msgSiparisStokListBosCaption;
            }
            set
            {
                msgSiparisStokListBosCaption = value;
                OnPropertyChanged("MsgSiparisStokListBosCaption");

            }
        }

        private string msgSiparisStokListBosTitle = "Bilgi";
        public string MsgSiparisStokListBosTitle
        {
            get
            {
                return msgSiparisStokListBosTitle;
            }
            set
            {
                msgSiparisStokListBosTitle = value;
                OnPropertyChanged("MsgSiparisStokListBosTitle");

            }
        }

        private string msgSiparisStokListBosBtnMsg = "Tamam";
        public string MsgSiparisStokListBosBtnMsg
        {
            get
            {
                return msgSiparisStokListBosBtnMsg;
            }
            set
            {
                msgSiparisStokListBosBtnMsg = value;
                OnPropertyChanged("MsgSiparisStokListBosBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet for a successful save, also headed "Bilgi".
        /// </summary>
        private string msgSiparisKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        public string MsgSiparisKayitBasariliCaption
        {
            get
            {
                return msgSiparisKayitBasariliCaption;
            }
            set
            {
                msgSiparisKayitBasariliCaption = value;
                OnPropertyChanged("MsgSiparisKayitBasariliCaption");

            }
        }

        private string msgSiparisKayitBasariliTitle = "Bilgi";
        public string MsgSiparisKayitBasariliTitle
        {
            get
            {
                return msgSiparisKayitBasariliTitle;
            }
            set
            {
                msgSiparisKayitBasariliTitle = value;
                OnPropertyChanged("MsgSiparisKayitBasariliTitle");

            }
        }

        private string msgSiparisKayitBasariliBtnMsg = "Tamam";
        public string MsgSiparisKayitBasariliBtnMsg
        {
            get
            {
                return msgSiparisKayitBasariliBtnMsg;
            }
            set
            {
                msgSiparisKayitBasariliBtnMsg = value;
                OnPropertyChanged("MsgSiparisKayitBasariliBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet for a failed save, headed "Dikkat!!".
        /// </summary>
        private string msgSiparisKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        public string MsgSiparisKayitBasarisizCaption
        {
            get
            {
                return msgSiparisKayitBasarisizCaption;
            }
            set
            {
                msgSiparisKayitBasarisizCaption = value;
                OnPropertyChanged("MsgSiparisKayitBasarisizCaption");

            }
        }

        private string msgSiparisKayitBasarisizTitle = "Dikkat!!";
        public string MsgSiparisKayitBasarisizTitle
        {
            get
            {
                return msgSiparisKayitBasarisizTitle;
            }
            set
            {
                msgSiparisKayitBasarisizTitle = value;
                OnPropertyChanged("MsgSiparisKayitBasarisizTitle");

            }
        }

        private string msgSiparisKayitBasarisizBtnMsg = "Tamam";
        public string MsgSiparisKayitBasarisizBtnMsg
        {
            get
            {
                return msgSiparisKayitBasarisizBtnMsg;
            }
            set
            {
                msgSiparisKayitBasarisizBtnMsg = value;
                OnPropertyChanged("MsgSiparisKayitBasarisizBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet for a successful delete. Its prefix is MsgKayitSilindi without Siparis, so
        /// a search for MsgSiparis alone misses the delete texts.
        /// </summary>
        private string msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        public string MsgKayitSilindiBasariliCaption
        {
            get
            {
                return msgKayitSilindiBasariliCaption;
            }
            set
            {
                msgKayitSilindiBasariliCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasariliCaption");

            }
        }

        private string msgKayitSilindiBasariliTitle = "Bilgi";
        public string MsgKayitSilindiBasariliTitle
        {
            get
            {
                return msgKayitSilindiBasariliTitle;
            }
            set
            {
                msgKayitSilindiBasariliTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasariliTitle");

            }
        }

        private string msgKayitSilindiBasariliBtnMsg = "Tamam";
        public string MsgKayitSilindiBasariliBtnMsg
        {
            get
            {
                return msgKayitSilindiBasariliBtnMsg;
            }
            set
            {
                msgKayitSilindiBasariliBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasariliBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet for a failed delete. It mirrors the save-failure triplet in heading and
        /// button text.
        /// </summary>
        private string msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        public string MsgKayitSilindiBasarisizCaption
        {
            get
            {
                return msgKayitSilindiBasarisizCaption;
            }
            set
            {
                msgKayitSilindiBasarisizCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizCaption");

            }
        }

        private string msgKayitSilindiBasarisizTitle = "Dikkat!!";
        public string MsgKayitSilindiBasarisizTitle
        {
            get
            {
                return msgKayitSilindiBasarisizTitle;
            }
            set
            {
                msgKayitSilindiBasarisizTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizTitle");

            }
        }

        private string msgKayitSilindiBasarisizBtnMsg = "Tamam";
        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get
            {
                return msgKayitSilindiBasarisizBtnMsg;
            }
            set
            {
                msgKayitSilindiBasarisizBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizBtnMsg");

            }
        }

        /// <summary>
        /// Alert triplet for a delete whose record was not found. The message tells the user that
        /// the page is being refreshed.
        /// </summary>
        private string msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        public string MsgMenuDeleteKayitBulunamadiCaption
        {
            get
            {
                return msgMenuDeleteKayitBulunamadiCaption;
            }
            set
            {
                msgMenuDeleteKayitBulunamadiCaption = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiCaption");

            }
        }

        private string msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";
        public string MsgMenuDeleteKayitBulunamadiTitle
        {
            get
            {
                return msgMenuDeleteKayitBulunamadiTitle;
            }
            set
            {
                msgMenuDeleteKayitBulunamadiTitle = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiTitle");

            }
        }

        private string msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";
        public string MsgMenuDeleteKayitBulunamadiBtnMsg
        {
            get
            {
                return msgMenuDeleteKayitBulunamadiBtnMsg;
            }
            set
            {
                msgMenuDeleteKayitBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiBtnMsg");

            }
        }

        /// <summary>
        /// The scan prompt is a single Title with no matching Caption or BtnMsg property, so it
        /// does not follow the triplet pattern.
        /// </summary>
        private string msgScanTitle = "Barkod Okutunuz..!";
        public string MsgScanTitle
        {
            get
            {
                return msgScanTitle;
            }
            set
            {
                msgScanTitle = value;
                OnPropertyChanged("MsgScanTitle");

            }
        }

        /// <summary>
        /// Alert triplet for a scanned product that was not found.
        /// </summary>
        private string msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        public string MsgScanUrunBulunamadiCaption
        {
            get
            {
                return msgScanUrunBulunamadiCaption;
            }
            set
            {
                msgScanUrunBulunamadiCaption = value;
                OnPropertyChanged("MsgScanUrunBulunamadiCaption");

            }
        }

        private string msgScanUrunBulunamadiTitle = "Uyarı";
        public string MsgScanUrunBulunamadiTitle
        {
            get
            {
                return msgScanUrunBulunamadiTitle;
            }
            set
            {
                msgScanUrunBulunamadiTitle = value;
                OnPropertyChanged("MsgScanUrunBulunamadiTitle");

            }
        }

        private string msgScanUrunBulunamadiBtnMsg = "Tamam";
        public string MsgScanUrunBulunamadiBtnMsg
        {
            get
            {
                return msgScanUrunBulunamadiBtnMsg;
            }
            set
            {
                msgScanUrunBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgScanUrunBulunamadiBtnMsg");

            }
        }

        /// <summary>
        /// General error triplet with the message "Hata Oluştu" and the heading "Hata!!".
        /// </summary>
        private string msgExceptionCaption = "Hata Oluştu";
        public string MsgExceptionCaption
        {
            get
            {
                return msgExceptionCaption;
            }
            set
            {
                msgExceptionCaption = value;
                OnPropertyChanged("MsgExceptionCaption");

            }
        }

        private string msgExceptionTitle = "Hata!!";
        public string MsgExceptionTitle
        {
            get
            {
                return msgExceptionTitle;
            }
            set
            {
                msgExceptionTitle = value;
                OnPropertyChanged("MsgExceptionTitle");

            }
        }

        private string msgExceptionBtnMsg = "Tamam";
        public string MsgExceptionBtnMsg
        {
            get
            {
                return msgExceptionBtnMsg;
            }
            set
            {
                msgExceptionBtnMsg = value;
                OnPropertyChanged("MsgExceptionBtnMsg");

            }
        }

        /// <summary>
        /// Hints for searching by brand, aisle and barcode. They pair with the stock and group
        /// hints at the top of the class.
        /// </summary>
        private string markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        public string MarkaKodunaGoreAra
        {
            get
            {
                return markaKodunaGoreAra;
            }
            set
            {
                markaKodunaGoreAra = value;
                OnPropertyChanged("MarkaKodunaGoreAra");
            }
        }

        private string reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        public string ReyonKodunaGoreAra
        {
            get
            {
                return reyonKodunaGoreAra;
            }
            set
            {
                reyonKodunaGoreAra = value;
                OnPropertyChanged("ReyonKodunaGoreAra");
            }
        }

        private string barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        public string BarkodKodunaGoreAra
        {
            get
            {
                return barkodKodunaGoreAra;
            }
            set
            {
                barkodKodunaGoreAra = value;
                OnPropertyChanged("BarkodKodunaGoreAra");
            }
        }

        /// <summary>
        /// From here on, fields use an underscore prefix. Only the field names change; the
        /// properties behave the same way. This one holds the heading for the printer list.
        /// </summary>
        private string _msgPrintSecimCaption= "Yazıcılar";
        public string MsgPrintSecimCaption
        {
            get
            {
                return _msgPrintSecimCaption;
            }
            set
            {
                _msgPrintSecimCaption = value;
                OnPropertyChanged("MsgPrintSecimCaption");

            }
        }

        /// <summary>
        /// Cancel label for the printer list.
        /// </summary>
        private string _msgPrintSecimVazgec = "Vazgeç";
        public string MsgPrintSecimVazgec
        {
            get
            {
                return _msgPrintSecimVazgec;
            }
            set
            {
                _msgPrintSecimVazgec = value;
                OnPropertyChanged("MsgPrintSecimVazgec");

            }
        }

        /// <summary>
        /// Asks whether the user wants a printout. Its three answers follow in the next properties:
        /// cancel, yes and no.
        /// </summary>
        private string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";
        public string MsgPrintSoruCaption
        {
            get
            {
                return _msgPrintSoruCaption;
            }
            set
            {
                _msgPrintSoruCaption = value;
                OnPropertyChanged("MsgPrintSoruCaption");

            }
        }


        /// <summary>
        /// Has the same default as MsgPrintSecimVazgec but is a separate field, so a translation
        /// has to set both.
        /// </summary>
        private string _msgPrintSoruVazgec = "Vazgeç";
        public string MsgPrintSoruVazgec
        {
            get
            {
                return _msgPrintSoruVazgec;
            }
            set
            {
                _msgPrintSoruVazgec = value;
                OnPropertyChanged("MsgPrintSoruVazgec");

            }
        }


        /// <summary>
        /// Yes answer to the print question.
        /// </summary>
        private string _msgPrintSoruEvet = "Evet";
        public string MsgPrintSoruEvet
        {
            get
            {
                return _msgPrintSoruEvet;
            }
            set
            {
                _msgPrintSoruEvet = value;
                OnPropertyChanged("MsgPrintSoruEvet");

            }
        }

        /// <summary>
        /// No answer to the print question.
        /// </summary>
        private string _msgPrintSoruHayir = "Hayır";
        public string MsgPrintSoruHayir
        {
            get
            {
                return _msgPrintSoruHayir;
            }
            set
            {
                _msgPrintSoruHayir = value;
                OnPropertyChanged("MsgPrintSoruHayir");

            }
        }

        /// <summary>
        /// Alert saying that an unsaved document cannot be printed. Its button property ends in Btn
        /// rather than BtnMsg, so a search or loop keyed on the BtnMsg suffix would skip it.
        /// </summary>
        private string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";
        public string MsgPrintKayitliOlmayanCaption
        {
            get
            {
                return _msgPrintKayitliOlmayanCaption;
            }
            set
            {
                _msgPrintKayitliOlmayanCaption = value;
                OnPropertyChanged("MsgPrintKayitliOlmayanCaption");

            }
        }

        private string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";
        public string MsgPrintKayitliOlmayanTitle
        {
            get
            {
                return _msgPrintKayitliOlmayanTitle;
            }
            set
            {
                _msgPrintKayitliOlmayanTitle = value;
                OnPropertyChanged("MsgPrintKayitliOlmayanTitle");

            }
        }

        private string _msgPrintKayitliOlmayanBtn = "Tamam";
        public string MsgPrintKayitliOlmayanBtn
        {
            get
            {
                return _msgPrintKayitliOlmayanBtn;
            }
            set
            {
                _msgPrintKayitliOlmayanBtn = value;
                // The setter never compares the new value with the current one, so assigning the
                // same text again still raises the notification. The same holds for every property
                // in the class.
                OnPropertyChanged("MsgPrintKayitliOlmayanBtn");

            }
        }
    }
}

/*
 * Holds the Turkish default texts for a mobile order page as string properties that data-binding
 * listeners can read and replace at run time. Each property wraps a private field that starts with
 * its default text. Each setter stores the new value and then calls OnPropertyChanged with the
 * property's name written as a literal, which notifies anyone subscribed to PropertyChanged. No
 * call order is required: a getter works before any set, and a set with no subscribers only
 * updates the field. Many of the strings come in trios of message text, heading and button label,
 * and each is stored in its own field so that groups with the same default can later differ.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using dalsanor.language.Abstract;


namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Implements INotifyPropertyChanged directly with its own event and raiser instead of deriving
    /// from DalsanorLangBase, so the OnPropertyChanged that every setter here calls is the one
    /// declared at the bottom of this class.
    /// </summary>
    public class VerilenSiparisPageViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The default text is the stock code or name search prompt. Every field in this class
        /// starts non-null, but the setters accept any value, including null, and store it as
        /// given.
        /// </summary>
        private string stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        /// <summary>
        /// The setter has no equality check, so assigning the same text again still raises
        /// PropertyChanged and bound views refresh on every set.
        /// </summary>
        public string StokKodIsmineGoreAra
        {
            get { return stokKodIsmineGoreAra; }
            set
            {
                stokKodIsmineGoreAra = value;
                // This literal must match the property name exactly. If the property is renamed
                // and the string is not, listeners that filter by name will miss the update.
                // Calling OnPropertyChanged() with no argument would let CallerMemberName supply
                // the name instead.
                OnPropertyChanged("StokKodIsmineGoreAra");
            }
        }

        /// <summary>
        /// The main group, sub group, brand, Reyon and barcode search prompts that follow use the
        /// same store-then-notify pattern. The texts do not always mirror the names: this one's
        /// default mentions only the code, while the brand and Reyon prompts mention both code and
        /// name.
        /// </summary>
        private string anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        public string AnaGrupKodIsmineGoreAra
        {
            get { return anaGrupKodIsmineGoreAra; }
            set
            {
                anaGrupKodIsmineGoreAra = value;
                OnPropertyChanged("AnaGrupKodIsmineGoreAra");
            }
        }

        private string altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        /// <summary>
        /// AltgrupKodIsmineGoreAra keeps its lower-case g in the field, the property and the
        /// notification literal, so a binding must use exactly this spelling.
        /// </summary>
        public string AltgrupKodIsmineGoreAra
        {
            get { return altgrupKodIsmineGoreAra; }
            set
            {
                altgrupKodIsmineGoreAra = value;
                OnPropertyChanged("AltgrupKodIsmineGoreAra");
            }
        }

        private string markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        public string MarkaKodunaGoreAra
        {
            get { return markaKodunaGoreAra; }
            set
            {
                markaKodunaGoreAra = value;
                OnPropertyChanged("MarkaKodunaGoreAra");
            }
        }

        private string reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        public string ReyonKodunaGoreAra
        {
            get { return reyonKodunaGoreAra; }
            set
            {
                reyonKodunaGoreAra = value;
                OnPropertyChanged("ReyonKodunaGoreAra");
            }
        }

        /// <summary>
        /// The barcode prompt's default is "Stok Barkoduna Göre Ara", even though the property name
        /// says BarkodKoduna.
        /// </summary>
        private string barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        public string BarkodKodunaGoreAra
        {
            get { return barkodKodunaGoreAra; }
            set
            {
                barkodKodunaGoreAra = value;
                OnPropertyChanged("BarkodKodunaGoreAra");
            }
        }

        /// <summary>
        /// The default says the document sequence number must be greater than zero. It opens a trio
        /// with MsgSiparisEvrakSiraTitle and MsgSiparisEvrakSiraBtnMsg, and each of the three can
        /// be set on its own.
        /// </summary>
        private string msgSiparisEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        public string MsgSiparisEvrakSiraCaption
        {
            get { return msgSiparisEvrakSiraCaption; }
            set
            {
                msgSiparisEvrakSiraCaption = value;
                OnPropertyChanged("MsgSiparisEvrakSiraCaption");
            }
        }

        /// <summary>
        /// Several headings share the default "Uyarı", but each lives in its own field. Setting one
        /// never changes another's text or raises another property's notification.
        /// </summary>
        private string msgSiparisEvrakSiraTitle = "Uyarı";
        public string MsgSiparisEvrakSiraTitle
        {
            get { return msgSiparisEvrakSiraTitle; }
            set
            {
                msgSiparisEvrakSiraTitle = value;
                OnPropertyChanged("MsgSiparisEvrakSiraTitle");
            }
        }

        /// <summary>
        /// The button default "Tamam" repeats across the groups, again stored separately, so
        /// changing the label for one message leaves the others untouched.
        /// </summary>
        private string msgSiparisEvrakSiraBtnMsg = "Tamam";
        public string MsgSiparisEvrakSiraBtnMsg
        {
            get { return msgSiparisEvrakSiraBtnMsg; }
            set
            {
                msgSiparisEvrakSiraBtnMsg = value;
                OnPropertyChanged("MsgSiparisEvrakSiraBtnMsg");
            }
        }

        /// <summary>
        /// This trio covers the text asking the user to select a Cari, with its own heading and
        /// button fields.
        /// </summary>
        private string msgSiparisCariSecimCaption = "Lütfen Cari Seçimi Yapınız";
        public string MsgSiparisCariSecimCaption
        {
            get { return msgSiparisCariSecimCaption; }
            set
            {
                msgSiparisCariSecimCaption = value;
                OnPropertyChanged("MsgSiparisCariSecimCaption");
            }
        }

        private string msgSiparisCariSecimTitle = "Uyarı";
        public string MsgSiparisCariSecimTitle
        {
            get { return msgSiparisCariSecimTitle; }
            set
            {
                msgSiparisCariSecimTitle = value;
                OnPropertyChanged("MsgSiparisCariSecimTitle");
            }
        }

        private string msgSiparisCariSecimBtnMsg = "Tamam";
        public string MsgSiparisCariSecimBtnMsg
        {
            get { return msgSiparisCariSecimBtnMsg; }
            set
            {
                msgSiparisCariSecimBtnMsg = value;
                OnPropertyChanged("MsgSiparisCariSecimBtnMsg");
            }
        }

        /// <summary>
        /// This trio covers the warehouse (Depo) selection request and is laid out the same way as
        /// the Cari trio above.
        /// </summary>
        private string msgSiparisDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        public string MsgSiparisDepoSecimCaption
        {
            get { return msgSiparisDepoSecimCaption; }
            set
            {
                msgSiparisDepoSecimCaption = value;
                OnPropertyChanged("MsgSiparisDepoSecimCaption");
            }
        }

        private string msgSiparisDepoSecimTitle = "Uyarı";
        public string MsgSiparisDepoSecimTitle
        {
            get { return msgSiparisDepoSecimTitle; }
            set
            {
                msgSiparisDepoSecimTitle = value;
                OnPropertyChanged("MsgSiparisDepoSecimTitle");
            }
        }

        private string msgSiparisDepoSecimBtnMsg = "Tamam";
        public string MsgSiparisDepoSecimBtnMsg
        {
            get { return msgSiparisDepoSecimBtnMsg; }
            set
            {
                msgSiparisDepoSecimBtnMsg = value;
                OnPropertyChanged("MsgSiparisDepoSecimBtnMsg");
            }
        }

        /// <summary>
        /// The default says the order has already been sent on and can no longer be edited. Its
        /// heading and button follow in the next two properties.
        /// </summary>
        private string msgSiparisMikroyaGonderildiCaption = "Bu Sipariş Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        public string MsgSiparisMikroyaGonderildiCaption
        {
            get { return msgSiparisMikroyaGonderildiCaption; }
            set
            {
                msgSiparisMikroyaGonderildiCaption = value;
                OnPropertyChanged("MsgSiparisMikroyaGonderildiCaption");
            }
        }

        /// <summary>
        /// The heading "Dikkat!!" is the default in four trios here: already-sent, save failed,
        /// delete failed and record not found. The milder trios use "Uyarı" or "Bilgi".
        /// </summary>
        private string msgSiparisMikroyaGonderildiTitle = "Dikkat!!";
        public string MsgSiparisMikroyaGonderildiTitle
        {
            get { return msgSiparisMikroyaGonderildiTitle; }
            set
            {
                msgSiparisMikroyaGonderildiTitle = value;
                OnPropertyChanged("MsgSiparisMikroyaGonderildiTitle");
            }
        }

        private string msgSiparisMikroyaGonderildiBtnMsg = "Tamam";
        public string MsgSiparisMikroyaGonderildiBtnMsg
        {
            get { return msgSiparisMikroyaGonderildiBtnMsg; }
            set
            {
                msgSiparisMikroyaGonderildiBtnMsg = value;
                OnPropertyChanged("MsgSiparisMikroyaGonderildiBtnMsg");
            }
        }

        /// <summary>
        /// This starts the selected-row options: a question asking what to do with the selected
        /// row, followed by close, edit and delete labels, each independently settable.
        /// </summary>
        private string siparisLstSeciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        public string SiparisLstSeciliSatirMessage
        {
            get { return siparisLstSeciliSatirMessage; }
            set
            {
                siparisLstSeciliSatirMessage = value;
                OnPropertyChanged("SiparisLstSeciliSatirMessage");
            }
        }

        private string siparisLstSeciliSatirKapat = "Kapat";
        public string SiparisLstSeciliSatirKapat
        {
            get { return siparisLstSeciliSatirKapat; }
            set
            {
                siparisLstSeciliSatirKapat = value;
                OnPropertyChanged("SiparisLstSeciliSatirKapat");
            }
        }

        private string siparisLstSeciliSatirDuzenle = "Seçili Satırı Düzenle";
        public string SiparisLstSeciliSatirDuzenle
        {
            get { return siparisLstSeciliSatirDuzenle; }
            set
            {
                siparisLstSeciliSatirDuzenle = value;
                OnPropertyChanged("SiparisLstSeciliSatirDuzenle");
            }
        }

        /// <summary>
        /// SiaprisLstSeciliSatirSil is spelled this way in the field, the property and the
        /// notification literal alike. Any binding or code referring to it must use the same
        /// letters.
        /// </summary>
        private string siaprisLstSeciliSatirSil = "Seçili Satırı Sil";
        public string SiaprisLstSeciliSatirSil
        {
            get { return siaprisLstSeciliSatirSil; }
            set
            {
                siaprisLstSeciliSatirSil = value;
                OnPropertyChanged("SiaprisLstSeciliSatirSil");
            }
        }

        /// <summary>
        /// The default says saving is not possible while the stock list is empty. This trio is
        /// headed "Bilgi" rather than a warning heading.
        /// </summary>
        private string msgSiparisStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        public string MsgSiparisStokListBosCaption
        {
            get { return msgSiparisStokListBosCaption; }
            set
            {
                msgSiparisStokListBosCaption = value;
                OnPropertyChanged("MsgSiparisStokListBosCaption");
            }
        }

        private string msgSiparisStokListBosTitle = "Bilgi";
        public string MsgSiparisStokListBosTitle
        {
            get { return msgSiparisStokListBosTitle; }
            set
            {
                msgSiparisStokListBosTitle = value;
                OnPropertyChanged("MsgSiparisStokListBosTitle");
            }
        }

        private string msgSiparisStokListBosBtnMsg = "Tamam";
        public string MsgSiparisStokListBosBtnMsg
        {
            get { return msgSiparisStokListBosBtnMsg; }
            set
            {
                msgSiparisStokListBosBtnMsg = value;
                OnPropertyChanged("MsgSiparisStokListBosBtnMsg");
            }
        }

        /// <summary>
        /// The save result comes as two trios: success is headed "Bilgi", and failure, which
        /// follows, is headed "Dikkat!!" and ends its text with "..!".
        /// </summary>
        private string msgSiparisKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        public string MsgSiparisKayitBasariliCaption
        {
            get { return msgSiparisKayitBasariliCaption; }
            set
            {
                msgSiparisKayitBasariliCaption = value;
                OnPropertyChanged("MsgSiparisKayitBasariliCaption");
            }
        }

        private string msgSiparisKayitBasariliTitle = "Bilgi";
        public string MsgSiparisKayitBasariliTitle
        {
            get { return msgSiparisKayitBasariliTitle; }
            set
            {
                msgSiparisKayitBasariliTitle = value;
                OnPropertyChanged("MsgSiparisKayitBasariliTitle");
            }
        }

        private string msgSiparisKayitBasariliBtnMsg = "Tamam";
        public string MsgSiparisKayitBasariliBtnMsg
        {
            get { return msgSiparisKayitBasariliBtnMsg; }
            set
            {
                msgSiparisKayitBasariliBtnMsg = value;
                OnPropertyChanged("MsgSiparisKayitBasariliBtnMsg");
            }
        }

        private string msgSiparisKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        public string MsgSiparisKayitBasarisizCaption
        {
            get { return msgSiparisKayitBasarisizCaption; }
            set
            {
                msgSiparisKayitBasarisizCaption = value;
                OnPropertyChanged("MsgSiparisKayitBasarisizCaption");
            }
        }

        private string msgSiparisKayitBasarisizTitle = "Dikkat!!";
        public string MsgSiparisKayitBasarisizTitle
        {
            get { return msgSiparisKayitBasarisizTitle; }
            set
            {
                msgSiparisKayitBasarisizTitle = value;
                OnPropertyChanged("MsgSiparisKayitBasarisizTitle");
            }
        }

        private string msgSiparisKayitBasarisizBtnMsg = "Tamam";
        public string MsgSiparisKayitBasarisizBtnMsg
        {
            get { return msgSiparisKayitBasarisizBtnMsg; }
            set
            {
                msgSiparisKayitBasarisizBtnMsg = value;
                OnPropertyChanged("MsgSiparisKayitBasarisizBtnMsg");
            }
        }

        /// <summary>
        /// The delete result mirrors the save result, with a success trio headed "Bilgi" and a
        /// failure trio headed "Dikkat!!".
        /// </summary>
        private string msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        public string MsgKayitSilindiBasariliCaption
        {
            get { return msgKayitSilindiBasariliCaption; }
            set
            {
                msgKayitSilindiBasariliCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasariliCaption");
            }
        }

        private string msgKayitSilindiBasariliTitle = "Bilgi";
        public string MsgKayitSilindiBasariliTitle
        {
            get { return msgKayitSilindiBasariliTitle; }
            set
            {
                msgKayitSilindiBasariliTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasariliTitle");
            }
        }

        private string msgKayitSilindiBasariliBtnMsg = "Tamam";
        public string MsgKayitSilindiBasariliBtnMsg
        {
            get { return msgKayitSilindiBasariliBtnMsg; }
            set
            {
                msgKayitSilindiBasariliBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasariliBtnMsg");
            }
        }

        private string msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        public string MsgKayitSilindiBasarisizCaption
        {
            get { return msgKayitSilindiBasarisizCaption; }
            set
            {
                msgKayitSilindiBasarisizCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizCaption");
            }
        }

        private string msgKayitSilindiBasarisizTitle = "Dikkat!!";
        public string MsgKayitSilindiBasarisizTitle
        {
            get { return msgKayitSilindiBasarisizTitle; }
            set
            {
                msgKayitSilindiBasarisizTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizTitle");
            }
        }

        private string msgKayitSilindiBasarisizBtnMsg = "Tamam";
        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get { return msgKayitSilindiBasarisizBtnMsg; }
            set
            {
                msgKayitSilindiBasarisizBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizBtnMsg");
            }
        }

        /// <summary>
        /// The default says the record was not found and the page is being refreshed. Only the text
        /// is stored here; nothing in this class refreshes anything.
        /// </summary>
        private string msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        public string MsgMenuDeleteKayitBulunamadiCaption
        {
            get { return msgMenuDeleteKayitBulunamadiCaption; }
            set
            {
                msgMenuDeleteKayitBulunamadiCaption = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiCaption");
            }
        }

        private string msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";
        public string MsgMenuDeleteKayitBulunamadiTitle
        {
            get { return msgMenuDeleteKayitBulunamadiTitle; }
            set
            {
                msgMenuDeleteKayitBulunamadiTitle = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiTitle");
            }
        }

        private string msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";
        public string MsgMenuDeleteKayitBulunamadiBtnMsg
        {
            get { return msgMenuDeleteKayitBulunamadiBtnMsg; }
            set
            {
                msgMenuDeleteKayitBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiBtnMsg");
            }
        }

        /// <summary>
        /// The scan heading stands alone, with no Caption or button partner, unlike the
        /// product-not-found trio that follows.
        /// </summary>
        private string msgScanTitle = "Barkod Okutunuz..!";
        public string MsgScanTitle
        {
            get { return msgScanTitle; }
            set
            {
                msgScanTitle = value;
                OnPropertyChanged("MsgScanTitle");
            }
        }

        /// <summary>
        /// The product-not-found trio uses "Uyarı" and "Tamam" as defaults, each in its own field.
        /// </summary>
        private string msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        public string MsgScanUrunBulunamadiCaption
        {
            get { return msgScanUrunBulunamadiCaption; }
            set
            {
                msgScanUrunBulunamadiCaption = value;
                OnPropertyChanged("MsgScanUrunBulunamadiCaption");
            }
        }

        private string msgScanUrunBulunamadiTitle = "Uyarı";
        public string MsgScanUrunBulunamadiTitle
        {
            get { return msgScanUrunBulunamadiTitle; }
            set
            {
                msgScanUrunBulunamadiTitle = value;
                OnPropertyChanged("MsgScanUrunBulunamadiTitle");
            }
        }

        private string msgScanUrunBulunamadiBtnMsg = "Tamam";
        public string MsgScanUrunBulunamadiBtnMsg
        {
            get { return msgScanUrunBulunamadiBtnMsg; }
            set
            {
                msgScanUrunBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgScanUrunBulunamadiBtnMsg");
            }
        }

        /// <summary>
        /// This is the backing field for MsgPrintSecimCaption, whose property appears further down
        /// after the print question strings. Its default heading is "Yazıcılar".
        /// </summary>
        private string _msgPrintSecimCaption = "Yazıcılar";

        /// <summary>
        /// From here on the print-related fields use an underscore prefix, while the property names
        /// keep the Msg pattern. The default says a document that has not been saved cannot be
        /// printed.
        /// </summary>
        private string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";
        public string MsgPrintKayitliOlmayanCaption
        {
            get { return _msgPrintKayitliOlmayanCaption; }
            set
            {
                _msgPrintKayitliOlmayanCaption = value;
                OnPropertyChanged("MsgPrintKayitliOlmayanCaption");
            }
        }

        /// <summary>
        /// This heading defaults to "Dikkat.!!" with a dot, which differs from the "Dikkat!!" used
        /// elsewhere. Matching it to the others needs its own set.
        /// </summary>
        private string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";
        public string MsgPrintKayitliOlmayanTitle
        {
            get { return _msgPrintKayitliOlmayanTitle; }
            set
            {
                _msgPrintKayitliOlmayanTitle = value;
                OnPropertyChanged("MsgPrintKayitliOlmayanTitle");
            }
        }

        private string _msgPrintKayitliOlmayanBtn = "Tamam";
        public string MsgPrintKayitliOlmayanBtn
        {
            get { return _msgPrintKayitliOlmayanBtn; }
            set
            {
                _msgPrintKayitliOlmayanBtn = value;
                OnPropertyChanged("MsgPrintKayitliOlmayanBtn");
            }
        }

        /// <summary>
        /// This is the print question text. Its answers are MsgPrintSoruEvet, MsgPrintSoruHayir and
        /// MsgPrintSoruVazgec, each a separate notifying property.
        /// </summary>
        private string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";
        public string MsgPrintSoruCaption
        {
            get { return _msgPrintSoruCaption; }
            set
            {
                _msgPrintSoruCaption = value;
                OnPropertyChanged("MsgPrintSoruCaption");
            }
        }

        /// <summary>
        /// There are two distinct "Vazgeç" fields: this one sits with the printer selection strings
        /// and the next with the print question. Setting one leaves the other unchanged.
        /// </summary>
        private string _msgPrintSecimVazgec = "Vazgeç";
        public string MsgPrintSecimVazgec
        {
            get { return _msgPrintSecimVazgec; }
            set
            {
                _msgPrintSecimVazgec = value;
                OnPropertyChanged("MsgPrintSecimVazgec");
            }
        }

        private string _msgPrintSoruVazgec = "Vazgeç";
        public string MsgPrintSoruVazgec
        {
            get { return _msgPrintSoruVazgec; }
            set
            {
                _msgPrintSoruVazgec = value;
                OnPropertyChanged("MsgPrintSoruVazgec");
            }
        }

        private string _msgPrintSoruEvet = "Evet";
        public string MsgPrintSoruEvet
        {
            get { return _msgPrintSoruEvet; }
            set
            {
                _msgPrintSoruEvet = value;
                OnPropertyChanged("MsgPrintSoruEvet");
            }
        }

        private string _msgPrintSoruHayir = "Hayır";
        public string MsgPrintSoruHayir
        {
            get { return _msgPrintSoruHayir; }
            set
            {
                _msgPrintSoruHayir = value;
                OnPropertyChanged("MsgPrintSoruHayir");
            }
        }

        /// <summary>
        /// This property exposes _msgPrintSecimCaption, declared earlier. Field and property order
        /// does not matter to the compiler, so the two may sit apart.
        /// </summary>
        public string MsgPrintSecimCaption
        {
            get { return _msgPrintSecimCaption; }
            set
            {
                _msgPrintSecimCaption = value;
                OnPropertyChanged("MsgPrintSecimCaption");
            }
        }


        /// <summary>
        /// This is the generic error trio, with text "Hata Oluştu", heading "Hata!!" and button
        /// "Tamam", replaceable like all the others.
        /// </summary>
        private string msgExceptionCaption = "Hata Oluştu";
        public string MsgExceptionCaption
        {
            get { return msgExceptionCaption; }
            set
            {
                msgExceptionCaption = value;
                OnPropertyChanged("MsgExceptionCaption");
            }
        }

        private string msgExceptionTitle = "Hata!!";
        public string MsgExceptionTitle
        {
            get { return msgExceptionTitle; }
            set
            {
                msgExceptionTitle = value;
                OnPropertyChanged("MsgExceptionTitle");
            }
        }

        private string msgExceptionBtnMsg = "Tamam";
        public string MsgExceptionBtnMsg
        {
            get { return msgExceptionBtnMsg; }
            set
            {
                msgExceptionBtnMsg = value;
                OnPropertyChanged("MsgExceptionBtnMsg");
            }
        }


        /// <summary>
        /// The event stays null until something subscribes, so sets made before then only update
        /// fields and notify no one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot turn the invocation into a null dereference.
        /// The method is virtual, so a subclass can intercept notifications. Every caller in this
        /// class passes an explicit name, so the CallerMemberName default is not relied on here.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

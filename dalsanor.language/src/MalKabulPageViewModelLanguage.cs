/*
 * Holds the default Turkish display texts for MalKabulPageViewModel: document-type labels, search
 * prompts, and the caption, title and button texts of that page's warning, confirmation and result
 * dialogs. Each text sits in a private field set by its initialiser. A read-write string property
 * exposes it, and the setter stores the new value and then calls OnPropertyChanged with the
 * property's own name. Any object listening by property name can therefore refresh once a
 * replacement text is assigned. No property reads or changes another, so texts can be replaced in
 * any order and in any number, and an unreplaced one keeps its Turkish default.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Every member is a string property of the same shape, with no validation, trimming or
    /// comparison in any setter. OnPropertyChanged is not declared in this class, so each setter
    /// relies on DalsanorLangBase or its own bases to provide it. A new instance starts with the
    /// Turkish defaults, since the constructor body adds nothing to the field initialisers.
    /// </summary>
    public class MalKabulPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// Backing field for IrsaliyeTipSatisIrsaliyesi, which is declared a few properties below.
        /// C# lets a member be used before its declaration, so where this field sits has no effect.
        /// The same holds for the three MsgPartiLotListedeMevcut fields kept near the end of the
        /// class.
        /// </summary>
        private string _irsaliyeTipSatisIrsaliyesi = "Alış İrsaliyesi";
        /// <summary>
        /// Caption of the dialog whose default says the batch lot is already in the list and cannot
        /// be added again. It is read together with MsgPartiLotListedeMevcutTitle and
        /// MsgPartiLotListedeMevcutBtn. All three backing fields are declared near the end of the
        /// class, not next to these properties.
        /// </summary>
        public string MsgPartiLotListedeMevcutCaption
        {
            get => _msgPartiLotListedeMevcutCaption;
            // The setter does not check whether the value changed. Assigning the same text twice
            // raises the notification twice, and a null is stored as it is and handed to any
            // binding unchanged.
            set
            {
                _msgPartiLotListedeMevcutCaption = value;
                // Using nameof makes the name passed to OnPropertyChanged follow a rename of the
                // property. For example, setting this property to a new string stores it and then
                // passes "MsgPartiLotListedeMevcutCaption". A hand-typed literal would stop
                // matching after a rename, and listeners would no longer be told about changes.
                OnPropertyChanged(nameof(MsgPartiLotListedeMevcutCaption));
            }
        }

        /// <summary>
        /// Title for the same batch-lot dialog. Its default "Dikkat.!!" is its own copy, so
        /// changing it leaves the other titles with the same text as they are.
        /// </summary>
        public string MsgPartiLotListedeMevcutTitle
        {
            get => _msgPartiLotListedeMevcutTitle;
            set
            {
                _msgPartiLotListedeMevcutTitle = value;
                OnPropertyChanged(nameof(MsgPartiLotListedeMevcutTitle));
            }
        }

        /// <summary>
        /// Button text for the batch-lot dialog. Its default "Tamam" is repeated in many other
        /// button fields, and each copy has to be replaced on its own.
        /// </summary>
        public string MsgPartiLotListedeMevcutBtn
        {
            get => _msgPartiLotListedeMevcutBtn;
            set
            {
                _msgPartiLotListedeMevcutBtn = value;
                OnPropertyChanged(nameof(MsgPartiLotListedeMevcutBtn));
            }
        }

        /// <summary>
        /// First of four document-type labels, followed by IrsaliyeTipIhracKayitliIrsaliye,
        /// IrsaliyeTipiIthalatIrsaliyesi and IrsaliyeTipiPerakende. The prefix is spelled
        /// IrsaliyeTip in the first two and IrsaliyeTipi in the last two. A binding must use each
        /// name exactly as spelled.
        /// </summary>
        public string IrsaliyeTipSatisIrsaliyesi
        {
            get => _irsaliyeTipSatisIrsaliyesi;
            set
            {
                _irsaliyeTipSatisIrsaliyesi = value;
                OnPropertyChanged(nameof(IrsaliyeTipSatisIrsaliyesi));
            }
        }

        /// <summary>
        /// Default label for the export-registered waybill type.
        /// </summary>
        private string _irsaliyeTipIhracKayitliIrsaliye = "İhraç Kayıtlı İrsaliye";
        /// <summary>
        /// Follows the same store-then-notify pattern as the other properties. The notified name is
        /// "IrsaliyeTipIhracKayitliIrsaliye", without the extra "i" found in the two properties
        /// that follow.
        /// </summary>
        public string IrsaliyeTipIhracKayitliIrsaliye
        {
            get => _irsaliyeTipIhracKayitliIrsaliye;
            set
            {
                _irsaliyeTipIhracKayitliIrsaliye = value;
                OnPropertyChanged(nameof(IrsaliyeTipIhracKayitliIrsaliye));
            }
        }

        /// <summary>
        /// Default label for the import waybill type.
        /// </summary>
        private string _irsaliyeTipiIthalatIrsaliyesi = "İthalat İrsaliyesi";
        public string IrsaliyeTipiIthalatIrsaliyesi
        {
            get => _irsaliyeTipiIthalatIrsaliyesi;
            set
            {
                _irsaliyeTipiIthalatIrsaliyesi = value;
                OnPropertyChanged(nameof(IrsaliyeTipiIthalatIrsaliyesi));
            }
        }
        /// <summary>
        /// Default label for the retail waybill type, the last of the four document-type labels.
        /// </summary>
        private string _irsaliyeTipiPerakende = "Perakende İrsaliye";
        public string IrsaliyeTipiPerakende
        {
            get => _irsaliyeTipiPerakende;
            set
            {
                _irsaliyeTipiPerakende = value;
                OnPropertyChanged(nameof(IrsaliyeTipiPerakende));
            }
        }
        /// <summary>
        /// Start of six search prompts: stock code or name, main group code, sub group code, brand,
        /// shelf (reyon) and barcode. Each one is a separate property, so a view can show any one
        /// of them without touching the rest.
        /// </summary>
        private string _stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        public string StokKodIsmineGoreAra
        {
            get => _stokKodIsmineGoreAra;
            set
            {
                _stokKodIsmineGoreAra = value;
                OnPropertyChanged(nameof(StokKodIsmineGoreAra));
            }
        }

        /// <summary>
        /// Prompt for searching by main group code. Its default text mentions only the code, even
        /// though the property name also contains "Ismine".
        /// </summary>
        private string _anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        public string AnaGrupKodIsmineGoreAra
        {
            get => _anaGrupKodIsmineGoreAra;
            set
            {
                _anaGrupKodIsmineGoreAra = value;
                OnPropertyChanged(nameof(AnaGrupKodIsmineGoreAra));
            }
        }

        /// <summary>
        /// Prompt for searching by sub group code. The property name is spelled
        /// AltgrupKodIsmineGoreAra, with a lower-case "g", and that exact spelling is the name that
        /// gets notified.
        /// </summary>
        private string _altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        public string AltgrupKodIsmineGoreAra
        {
            get => _altgrupKodIsmineGoreAra;
            set
            {
                _altgrupKodIsmineGoreAra = value;
                OnPropertyChanged(nameof(AltgrupKodIsmineGoreAra));
            }
        }

        /// <summary>
        /// Prompt for searching by brand. Its default text names both brand code and brand name.
        /// </summary>
        private string _markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        public string MarkaKodunaGoreAra
        {
            get => _markaKodunaGoreAra;
            set
            {
                _markaKodunaGoreAra = value;
                OnPropertyChanged(nameof(MarkaKodunaGoreAra));
            }
        }

        /// <summary>
        /// Prompt for searching by shelf (reyon) code and name.
        /// </summary>
        private string _reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        public string ReyonKodunaGoreAra
        {
            get => _reyonKodunaGoreAra;
            set
            {
                _reyonKodunaGoreAra = value;
                OnPropertyChanged(nameof(ReyonKodunaGoreAra));
            }
        }

        /// <summary>
        /// Prompt for searching by stock barcode, the last of the six search prompts.
        /// </summary>
        private string _barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        public string BarkodKodunaGoreAra
        {
            get => _barkodKodunaGoreAra;
            set
            {
                _barkodKodunaGoreAra = value;
                OnPropertyChanged(nameof(BarkodKodunaGoreAra));
            }
        }

        /// <summary>
        /// Start of a caption, title and button triple whose default caption says the document
        /// sequence number must be greater than zero. The triple only supplies the text. Nothing in
        /// this class compares any number against zero.
        /// </summary>
        private string _msgEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";

        public string MsgEvrakSiraCaption
        {
            get =>_msgEvrakSiraCaption;
            set
            {
                _msgEvrakSiraCaption = value;
                // The doubled parentheses around nameof have no effect. OnPropertyChanged receives
                // exactly the string "MsgEvrakSiraCaption", the same as with the
                // single-parenthesis form used by the properties above.
                OnPropertyChanged((nameof(MsgEvrakSiraCaption)));
            }
        }

        /// <summary>
        /// Title for the sequence-number warning. "Uyarı" is also the default title of the cari,
        /// depot, export-code and product-not-found warnings, and each of those is a separate
        /// field.
        /// </summary>
        private string _msgEvrakSiraTitle = "Uyarı";

        public string MsgEvrakSiraTitle
        {
            get =>_msgEvrakSiraTitle;
            set
            {
                _msgEvrakSiraTitle = value;
                OnPropertyChanged((nameof(MsgEvrakSiraTitle)));
            }
        }

        /// <summary>
        /// Button text for the sequence-number warning. It has its own field, so replacing it
        /// leaves the other "Tamam" buttons untouched.
        /// </summary>
        private string _msgEvrakSiraBtnMsg = "Tamam";

        public string MsgEvrakSiraBtnMsg
        {
            get =>_msgEvrakSiraBtnMsg;
            set
            {
                _msgEvrakSiraBtnMsg = value;
                OnPropertyChanged((nameof(MsgEvrakSiraBtnMsg)));
            }
        }

        /// <summary>
        /// Start of the triple whose default caption asks the user to select a cari. Title and
        /// button follow the same pattern as the sequence-number warning.
        /// </summary>
        private string _msgCariSecimCaption = "Lütfen Cari Seçimi Yapınız";

        public string MsgCariSecimCaption
        {
            get =>_msgCariSecimCaption;
            set
            {
                _msgCariSecimCaption = value;
                OnPropertyChanged((nameof(MsgCariSecimCaption)));
            }
        }

        /// <summary>
        /// Title for the cari selection warning.
        /// </summary>
        private string _msgCariSecimTitle = "Uyarı";

        public string MsgCariSecimTitle
        {
            get =>_msgCariSecimTitle;
            set
            {
                _msgCariSecimTitle = value;
                OnPropertyChanged((nameof(MsgCariSecimTitle)));
            }
        }

        /// <summary>
        /// Button text for the cari selection warning.
        /// </summary>
        private string _msgCariSecimBtnMsg = "Tamam";

        public string MsgCariSecimBtnMsg
        {
            get =>_msgCariSecimBtnMsg;
            set
            {
                _msgCariSecimBtnMsg = value;
                OnPropertyChanged((nameof(MsgCariSecimBtnMsg)));
            }
        }
        /// <summary>
        /// Start of the depot selection triple. The caption property is named MsgDepoSecimCaption,
        /// while its title and button properties use the prefix MsgsDepo.
        /// </summary>
        private string _msgDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";

        public string MsgDepoSecimCaption
        {
            get =>_msgDepoSecimCaption;
            set
            {
                _msgDepoSecimCaption = value;
                OnPropertyChanged((nameof(MsgDepoSecimCaption)));
            }
        }

        /// <summary>
        /// The name is spelled MsgsDepoSecimTitle, with an extra "s", and nameof notifies exactly
        /// that spelling. A view that binds to "MsgDepoSecimTitle" would find no such property.
        /// </summary>
        private string _msgsDepoSecimTitle = "Uyarı";

        public string MsgsDepoSecimTitle
        {
            get =>_msgsDepoSecimTitle;
            set
            {
                _msgsDepoSecimTitle = value;
                OnPropertyChanged((nameof(MsgsDepoSecimTitle)));
            }
        }

        private string _msgsDepoSecimBtnMsg = "Tamam";

        /// <summary>
        /// Uses the same MsgsDepo spelling as the title above, so the button has to be looked up
        /// under that name as well.
        /// </summary>
        public string MsgsDepoSecimBtnMsg
        {
            get =>_msgsDepoSecimBtnMsg;
            set
            {
                _msgsDepoSecimBtnMsg = value;
                OnPropertyChanged((nameof(MsgsDepoSecimBtnMsg)));
            }
        }
         
        /// <summary>
        /// This default asks for an export code, unlike MsgDepoSecimCaption. A translation that replaces one of
        /// them leaves the other unchanged.
        /// </summary>
        private string _msgIhracatKodSecimCaption = "Lütfen İhracat Kodu Seçimi Yapınız";

        /// <summary>
        /// Caption of the export-code triple. Its title and button defaults follow below.
        /// </summary>
        public string MsgIhracatKodSecimCaption
        {
            get =>_msgIhracatKodSecimCaption;
            set
            {
                _msgIhracatKodSecimCaption = value;
                OnPropertyChanged((nameof(MsgIhracatKodSecimCaption)));
            }
        }

        /// <summary>
        /// Title for the export-code warning, defaulting to "Uyarı" like the other selection
        /// warnings.
        /// </summary>
        private string _msgIhracatKodSecimTitle = "Uyarı";

        public string MsgIhracatKodSecimTitle
        {
            get =>_msgIhracatKodSecimTitle;
            set
            {
                _msgIhracatKodSecimTitle = value;
                OnPropertyChanged((nameof(MsgIhracatKodSecimTitle)));
            }
        }

        /// <summary>
        /// Button text for the export-code warning.
        /// </summary>
        private string _msgIhracatKodSecimBtnMsg = "Tamam";

        public string MsgIhracatKodSecimBtnMsg
        {
            get =>_msgIhracatKodSecimBtnMsg;
            set
            {
                _msgIhracatKodSecimBtnMsg = value;
                OnPropertyChanged((nameof(MsgIhracatKodSecimBtnMsg)));
            }
        }

        /// <summary>
        /// Start of the triple whose default caption says the record has already been sent on and
        /// can no longer be edited. The title uses the stronger "Dikkat!!" default, which it shares
        /// with the failure dialogs.
        /// </summary>
        private string _msgMikroyaGonderildiCaption = "Bu Kayıt Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";

        public string MsgMikroyaGonderildiCaption
        {
            get =>_msgMikroyaGonderildiCaption;
            set
            {
                _msgMikroyaGonderildiCaption = value;
                OnPropertyChanged((nameof(MsgMikroyaGonderildiCaption)));
            }
        }

        /// <summary>
        /// Title for the already-sent warning.
        /// </summary>
        private string _msgMikroyaGonderildiTitle = "Dikkat!!";

        public string MsgMikroyaGonderildiTitle
        {
            get =>_msgMikroyaGonderildiTitle;
            set
            {
                _msgMikroyaGonderildiTitle = value;
                OnPropertyChanged((nameof(MsgMikroyaGonderildiTitle)));
            }
        }

        /// <summary>
        /// Button text for the already-sent warning.
        /// </summary>
        private string _msgMikroyaGonderildiBtnMsg = "Tamam";

        public string MsgMikroyaGonderildiBtnMsg
        {
            get =>_msgMikroyaGonderildiBtnMsg;
            set
            {
                _msgMikroyaGonderildiBtnMsg = value;
                OnPropertyChanged((nameof(MsgMikroyaGonderildiBtnMsg)));
            }
        }


        /// <summary>
        /// Start of four texts for the selected-row menu: a question, a close option, an edit
        /// option and a delete option. Unlike the message groups, this set has no title property.
        /// </summary>
        private string _seciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";

        public string SeciliSatirMessage
        {
            get => _seciliSatirMessage;
            set
            {
                _seciliSatirMessage = value;
                OnPropertyChanged(nameof(SeciliSatirMessage));
            }
        }

        /// <summary>
        /// Close option for the selected-row menu. Its default "Kapat" is also used by
        /// MsgKayitSilmeEminmisinKapat, which is a separate field.
        /// </summary>
        private string _seciliSatirKapat = "Kapat";

        public string SeciliSatirKapat
        {
            get => _seciliSatirKapat;
            set
            {
                _seciliSatirKapat = value;
                OnPropertyChanged(nameof(SeciliSatirKapat));
            }
        }

        /// <summary>
        /// Edit option for the selected-row menu.
        /// </summary>
        private string _seciliSatirDuzenle = "Seçili Satırı Düzenle";

        public string SeciliSatirDuzenle
        {
            get => _seciliSatirDuzenle;
            set
            {
                _seciliSatirDuzenle = value;
                OnPropertyChanged(nameof(SeciliSatirDuzenle));
            }
        }

        /// <summary>
        /// Delete option for the selected-row menu, the last of the four row-menu texts.
        /// </summary>
        private string _seciliSatirSil = "Seçili Satırı Sil";
        public string SeciliSatirSil
        {
            get => _seciliSatirSil;
            set
            {
                _seciliSatirSil = value;
                OnPropertyChanged(nameof(SeciliSatirSil));
            }
        }
         
        /// <summary>
        /// Start of the triple whose default caption says a record cannot be saved while the stock
        /// list is empty. Its title uses the informational "Bilgi" rather than a warning word.
        /// </summary>
        private string _msgStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";

        public string MsgStokListBosCaption
        {
            get =>_msgStokListBosCaption;
            set
            {
                _msgStokListBosCaption = value;
                OnPropertyChanged((nameof(MsgStokListBosCaption)));
            }
        }

        /// <summary>
        /// Title for the empty stock list message.
        /// </summary>
        private string _msgStokListBosTitle = "Bilgi";

        public string MsgStokListBosTitle
        {
            get =>_msgStokListBosTitle;
            set
            {
                _msgStokListBosTitle = value;
                OnPropertyChanged((nameof(MsgStokListBosTitle)));
            }
        }

        /// <summary>
        /// Button text for the empty stock list message.
        /// </summary>
        private string _msgStokListBosBtnMsg = "Tamam";

        public string MsgStokListBosBtnMsg
        {
            get =>_msgStokListBosBtnMsg;
            set
            {
                _msgStokListBosBtnMsg = value;
                OnPropertyChanged((nameof(MsgStokListBosBtnMsg)));
            }
        }
         
        
        /// <summary>
        /// Start of the save-succeeded triple. It pairs with the save-failed triple below, which
        /// uses a stronger title.
        /// </summary>
        private string _msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";

        public string MsgKayitBasariliCaption
        {
            get =>_msgKayitBasariliCaption;
            set
            {
                _msgKayitBasariliCaption = value;
                OnPropertyChanged((nameof(MsgKayitBasariliCaption)));
            }
        }

        /// <summary>
        /// Title for the save-succeeded message.
        /// </summary>
        private string _msgKayitBasariliTitle = "Bilgi";

        public string MsgKayitBasariliTitle
        {
            get =>_msgKayitBasariliTitle;
            set
            {
                _msgKayitBasariliTitle = value;
                OnPropertyChanged((nameof(MsgKayitBasariliTitle)));
            }
        }

        /// <summary>
        /// Button text for the save-succeeded message.
        /// </summary>
        private string _msgKayitBasariliBtnMsg = "Tamam";

        public string MsgKayitBasariliBtnMsg
        {
            get =>_msgKayitBasariliBtnMsg;
            set
            {
                _msgKayitBasariliBtnMsg = value;
                OnPropertyChanged((nameof(MsgKayitBasariliBtnMsg)));
            }
        }
        
        
        /// <summary>
        /// Start of the save-failed triple, the counterpart of the save-succeeded texts above.
        /// </summary>
        private string _msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";

        public string MsgKayitBasarisizCaption
        {
            get =>_msgKayitBasarisizCaption;
            set
            {
                _msgKayitBasarisizCaption = value;
                OnPropertyChanged((nameof(MsgKayitBasarisizCaption)));
            }
        }

        /// <summary>
        /// Title for the save-failed message.
        /// </summary>
        private string _msgKayitBasarisizTitle = "Dikkat!!";

        public string MsgKayitBasarisizTitle
        {
            get =>_msgKayitBasarisizTitle;
            set
            {
                _msgKayitBasarisizTitle = value;
                OnPropertyChanged((nameof(MsgKayitBasarisizTitle)));
            }
        }
        
        /// <summary>
        /// Button text for the save-failed message.
        /// </summary>
        private string _msgKayitBasarisizBtnMsg = "Tamam";

        public string MsgKayitBasarisizBtnMsg
        {
            get =>_msgKayitBasarisizBtnMsg;
            set
            {
                _msgKayitBasarisizBtnMsg = value;
                OnPropertyChanged((nameof(MsgKayitBasarisizBtnMsg)));
            }
        }
         
            
        
        /// <summary>
        /// Start of the delete confirmation. It has a caption and three choices (close, yes and no)
        /// but no title. The yes and no defaults spell out the outcome of each choice.
        /// </summary>
        private string _msgKayitSilmeEminmisinCaption = "Kaydı Silmek İstediğinizden Emin misiniz ?";

        public string MsgKayitSilmeEminmisinCaption
        {
            get =>_msgKayitSilmeEminmisinCaption;
            set
            {
                _msgKayitSilmeEminmisinCaption = value;
                OnPropertyChanged((nameof(MsgKayitSilmeEminmisinCaption)));
            }
        }

        /// <summary>
        /// Close choice for the delete confirmation.
        /// </summary>
        private string _msgKayitSilmeEminmisinKapat = "Kapat";

        public string MsgKayitSilmeEminmisinKapat
        {
            get =>_msgKayitSilmeEminmisinKapat;
            set
            {
                _msgKayitSilmeEminmisinKapat = value;
                OnPropertyChanged((nameof(MsgKayitSilmeEminmisinKapat)));
            }
        }

        /// <summary>
        /// Affirmative choice for the delete confirmation. Its default text states that the record
        /// will be deleted.
        /// </summary>
        private string _msgKayitSilmeEminmisinEvet = "Evet Kayıt Silinsin";

        public string MsgKayitSilmeEminmisinEvet
        {
            get =>_msgKayitSilmeEminmisinEvet;
            set
            {
                _msgKayitSilmeEminmisinEvet = value;
                OnPropertyChanged((nameof(MsgKayitSilmeEminmisinEvet)));
            }
        }

        /// <summary>
        /// Negative choice for the delete confirmation. Its default text states that the record
        /// will not be deleted.
        /// </summary>
        private string _msgKayitSilmeEminmisinHayir = "Hayır Kayıt Silinmesin";

        public string MsgKayitSilmeEminmisinHayir
        {
            get =>_msgKayitSilmeEminmisinHayir;
            set
            {
                _msgKayitSilmeEminmisinHayir = value;
                OnPropertyChanged((nameof(MsgKayitSilmeEminmisinHayir)));
            }
        }
         
        /// <summary>
        /// Start of the delete-succeeded triple, with the title "Bilgi" and the button "Tamam".
        /// </summary>
        private string _msgKayitSilindiBasariliCaption = "Kayıt Silindi";

        public string MsgKayitSilindiBasariliCaption
        {
            get =>_msgKayitSilindiBasariliCaption;
            set
            {
                _msgKayitSilindiBasariliCaption = value;
                OnPropertyChanged((nameof(MsgKayitSilindiBasariliCaption)));
            }
        }

        /// <summary>
        /// Title for the delete-succeeded message.
        /// </summary>
        private string _msgKayitSilindiBasariliTitle = "Bilgi";

        public string MsgKayitSilindiBasariliTitle
        {
            get =>_msgKayitSilindiBasariliTitle;
            set
            {
                _msgKayitSilindiBasariliTitle = value;
                OnPropertyChanged((nameof(MsgKayitSilindiBasariliTitle)));
            }
        }

        /// <summary>
        /// Button text for the delete-succeeded message.
        /// </summary>
        private string _msgKayitSilindiBasariliBtnMsg = "Tamam";

        public string MsgKayitSilindiBasariliBtnMsg
        {
            get =>_msgKayitSilindiBasariliBtnMsg;
            set
            {
                _msgKayitSilindiBasariliBtnMsg = value;
                OnPropertyChanged((nameof(MsgKayitSilindiBasariliBtnMsg)));
            }
        }
         
        
        /// <summary>
        /// Start of the delete-failed triple. It mirrors the save-failed texts but has its own
        /// fields.
        /// </summary>
        private string _msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";

        public string MsgKayitSilindiBasarisizCaption
        {
            get =>_msgKayitSilindiBasarisizCaption;
            set
            {
                _msgKayitSilindiBasarisizCaption = value;
                OnPropertyChanged((nameof(MsgKayitSilindiBasarisizCaption)));
            }
        }

        /// <summary>
        /// Title for the delete-failed message.
        /// </summary>
        private string _msgKayitSilindiBasarisizTitle = "Dikkat!!";

        public string MsgKayitSilindiBasarisizTitle
        {
            get =>_msgKayitSilindiBasarisizTitle;
            set
            {
                _msgKayitSilindiBasarisizTitle = value;
                OnPropertyChanged((nameof(MsgKayitSilindiBasarisizTitle)));
            }
        }
        
        /// <summary>
        /// Button text for the delete-failed message.
        /// </summary>
        private string _msgKayitSilindiBasarisizBtnMsg = "Tamam";

        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get =>_msgKayitSilindiBasarisizBtnMsg;
            set
            {
                _msgKayitSilindiBasarisizBtnMsg = value;
                OnPropertyChanged((nameof(MsgKayitSilindiBasarisizBtnMsg)));
            }
        }
         
        
        /// <summary>
        /// Start of the triple whose default caption says the record was not found and the page is
        /// being refreshed. The text only announces the refresh. This class does not perform it.
        /// </summary>
        private string _msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";

        public string MsgMenuDeleteKayitBulunamadiCaption
        {
            get =>_msgMenuDeleteKayitBulunamadiCaption;
            set
            {
                _msgMenuDeleteKayitBulunamadiCaption = value;
                OnPropertyChanged((nameof(MsgMenuDeleteKayitBulunamadiCaption)));
            }
        }

        /// <summary>
        /// Title for the record-not-found message.
        /// </summary>
        private string _msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";

        public string MsgMenuDeleteKayitBulunamadiTitle
        {
            get =>_msgMenuDeleteKayitBulunamadiTitle;
            set
            {
                _msgMenuDeleteKayitBulunamadiTitle = value;
                OnPropertyChanged((nameof(MsgMenuDeleteKayitBulunamadiTitle)));
            }
        }
        
        /// <summary>
        /// Button text for the record-not-found message.
        /// </summary>
        private string _msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";

        public string MsgMenuDeleteKayitBulunamadiBtnMsg
        {
            get =>_msgMenuDeleteKayitBulunamadiBtnMsg;
            set
            {
                _msgMenuDeleteKayitBulunamadiBtnMsg = value;
                OnPropertyChanged((nameof(MsgMenuDeleteKayitBulunamadiBtnMsg)));
            }
        }
         
        
        /// <summary>
        /// A single prompt asking the user to scan a barcode. It has no title or button partner in
        /// this class.
        /// </summary>
        private string _msgScanTitle = "Barkod Okutunuz..!"; 
        public string MsgScanTitle
        {
            get => _msgScanTitle;
            set
            {
                _msgScanTitle = value;
                OnPropertyChanged(nameof(MsgScanTitle));
            }
        }

        /// <summary>
        /// Start of the product-not-found triple that goes with scanning.
        /// </summary>
        private string _msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";

        public string MsgScanUrunBulunamadiCaption
        {
            get =>_msgScanUrunBulunamadiCaption;
            set
            {
                _msgScanUrunBulunamadiCaption = value;
                OnPropertyChanged((nameof(MsgScanUrunBulunamadiCaption)));
            }
        }
        
        /// <summary>
        /// Title for the product-not-found message.
        /// </summary>
        private string _msgScanUrunBulunamadiTitle = "Uyarı";

        public string MsgScanUrunBulunamadiTitle
        {
            get =>_msgScanUrunBulunamadiTitle;
            set
            {
                _msgScanUrunBulunamadiTitle = value;
                OnPropertyChanged((nameof(MsgScanUrunBulunamadiTitle)));
            }
        }
        
        /// <summary>
        /// Button text for the product-not-found message.
        /// </summary>
        private string _msgScanUrunBulunamadiBtnMsg = "Tamam";

        public string MsgScanUrunBulunamadiBtnMsg
        {
            get =>_msgScanUrunBulunamadiBtnMsg;
            set
            {
                _msgScanUrunBulunamadiBtnMsg = value;
                OnPropertyChanged((nameof(MsgScanUrunBulunamadiBtnMsg)));
            }
        }
         
        
        /// <summary>
        /// Start of the general error triple. Its caption is a fixed "an error occurred" text with
        /// no placeholder, so any error details have to be shown elsewhere.
        /// </summary>
        private string _msgExceptionCaption = "Hata Oluştu";

        public string MsgExceptionCaption
        {
            get =>_msgExceptionCaption;
            set
            {
                _msgExceptionCaption = value;
                OnPropertyChanged((nameof(MsgExceptionCaption)));
            }
        }

        /// <summary>
        /// Title for the general error message.
        /// </summary>
        private string _msgExceptionTitle = "Hata!!";

        public string MsgExceptionTitle
        {
            get =>_msgExceptionTitle;
            set
            {
                _msgExceptionTitle = value;
                OnPropertyChanged((nameof(MsgExceptionTitle)));
            }
        }

        /// <summary>
        /// Button text for the general error message.
        /// </summary>
        private string _msgExceptionBtnMsg = "Tamam";

        public string MsgExceptionBtnMsg
        {
            get =>_msgExceptionBtnMsg;
            set
            {
                _msgExceptionBtnMsg = value;
                OnPropertyChanged((nameof(MsgExceptionBtnMsg)));
            }
        }
         
        
        /// <summary>
        /// Start of four texts for the question of whether to add every lot of the batch: a
        /// caption, cancel, yes and no. Cancel is a separate choice from no.
        /// </summary>
        private string _msgPartiyeAitTumLotlarCaption = "Partiye Ait Tüm Lot'ların Eklenmesini İstiyormusunuz.?";

        public string MsgPartiyeAitTumLotlarCaption
        {
            get =>_msgPartiyeAitTumLotlarCaption;
            set
            {
                _msgPartiyeAitTumLotlarCaption = value;
                OnPropertyChanged((nameof(MsgPartiyeAitTumLotlarCaption)));
            }
        }

        /// <summary>
        /// Cancel choice for the all-lots question.
        /// </summary>
        private string _msgPartiyeAitTumLotlarCancel = "Vazgeç";

        public string MsgPartiyeAitTumLotlarCancel
        {
            get =>_msgPartiyeAitTumLotlarCancel;
            set
            {
                _msgPartiyeAitTumLotlarCancel = value;
                OnPropertyChanged((nameof(MsgPartiyeAitTumLotlarCancel)));
            }
        }

        /// <summary>
        /// Yes choice for the all-lots question.
        /// </summary>
        private string _msgPartiyeAitTumLotlarBtnMsgEvet = "Evet";

        public string MsgPartiyeAitTumLotlarBtnMsgEvet
        {
            get =>_msgPartiyeAitTumLotlarBtnMsgEvet;
            set
            {
                _msgPartiyeAitTumLotlarBtnMsgEvet = value;
                OnPropertyChanged((nameof(MsgPartiyeAitTumLotlarBtnMsgEvet)));
            }
        }

        /// <summary>
        /// No choice for the all-lots question.
        /// </summary>
        private string _msgPartiyeAitTumLotlarBtnMsgHayir = "Hayır";

        public string MsgPartiyeAitTumLotlarBtnMsgHayir
        {
            get =>_msgPartiyeAitTumLotlarBtnMsgHayir;
            set
            {
                _msgPartiyeAitTumLotlarBtnMsgHayir = value;
                OnPropertyChanged((nameof(MsgPartiyeAitTumLotlarBtnMsgHayir)));
            }
        }
         
        
        private string _msgPrintSecimCaption = "Yazıcılar"; //Printers

        public string MsgPrintSecimCaption
        {
            get =>_msgPrintSecimCaption;
            set
            {
                _msgPrintSecimCaption = value;
                OnPropertyChanged((nameof(MsgPrintSecimCaption)));
            }
        }

        /// <summary>
        /// Cancel text for the printer list. Its default "Vazgeç" is shared with
        /// MsgPrintSoruVazgec, but the two are separate fields.
        /// </summary>
        private string _msgPrintSecimVazgec = "Vazgeç";

        public string MsgPrintSecimVazgec
        {
            get =>_msgPrintSecimVazgec;
            set
            {
                _msgPrintSecimVazgec = value;
                OnPropertyChanged((nameof(MsgPrintSecimVazgec)));
            }
        }
        
        /// <summary>
        /// Start of four texts for the question of whether to print a copy: a caption, cancel, yes
        /// and no. This group is laid out like the all-lots question.
        /// </summary>
        private string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";

        public string MsgPrintSoruCaption
        {
            get =>_msgPrintSoruCaption;
            set
            {
                _msgPrintSoruCaption = value;
                OnPropertyChanged((nameof(MsgPrintSoruCaption)));
            }
        }

        /// <summary>
        /// Cancel choice for the print question.
        /// </summary>
        private string _msgPrintSoruVazgec = "Vazgeç";

        public string MsgPrintSoruVazgec
        {
            get =>_msgPrintSoruVazgec;
            set
            {
                _msgPrintSoruVazgec = value;
                OnPropertyChanged((nameof(MsgPrintSoruVazgec)));
            }
        }

        /// <summary>
        /// Yes choice for the print question.
        /// </summary>
        private string _msgPrintSoruEvet = "Evet";

        public string MsgPrintSoruEvet
        {
            get =>_msgPrintSoruEvet;
            set
            {
                _msgPrintSoruEvet = value;
                OnPropertyChanged((nameof(MsgPrintSoruEvet)));
            }
        }

        /// <summary>
        /// No choice for the print question.
        /// </summary>
        private string _msgPrintSoruHayir = "Hayır";

        public string MsgPrintSoruHayir
        {
            get =>_msgPrintSoruHayir;
            set
            {
                _msgPrintSoruHayir = value;
                OnPropertyChanged((nameof(MsgPrintSoruHayir)));
            }
        }
         
        
        /// <summary>
        /// Start of the triple whose default caption says an unsaved document cannot be printed.
        /// The button property ends in Btn rather than BtnMsg, so its name has to be written
        /// exactly.
        /// </summary>
        private string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";

        public string MsgPrintKayitliOlmayanCaption
        {
            get =>_msgPrintKayitliOlmayanCaption;
            set
            {
                _msgPrintKayitliOlmayanCaption = value;
                OnPropertyChanged((nameof(MsgPrintKayitliOlmayanCaption)));
            }
        }

        /// <summary>
        /// Title for the unsaved-document print warning.
        /// </summary>
        private string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";

        public string MsgPrintKayitliOlmayanTitle
        {
            get =>_msgPrintKayitliOlmayanTitle;
            set
            {
                _msgPrintKayitliOlmayanTitle = value;
                OnPropertyChanged((nameof(MsgPrintKayitliOlmayanTitle)));
            }
        }

        /// <summary>
        /// Button text for the unsaved-document print warning.
        /// </summary>
        private string _msgPrintKayitliOlmayanBtn = "Tamam";

        public string MsgPrintKayitliOlmayanBtn
        {
            get =>_msgPrintKayitliOlmayanBtn;
            set
            {
                _msgPrintKayitliOlmayanBtn = value;
                OnPropertyChanged((nameof(MsgPrintKayitliOlmayanBtn)));
            }
        }
         
        /// <summary>
        /// Backing fields for the three MsgPartiLotListedeMevcut properties at the top of the
        /// class. Like every field here, they are set by their initialisers before the constructor
        /// body runs, so those properties never start out null.
        /// </summary>
        private string _msgPartiLotListedeMevcutCaption = "Parti Lot Listede Mevcut Bir Daha Ekleyemezsiniz.!!";
        private string _msgPartiLotListedeMevcutTitle = "Dikkat.!!";
        private string _msgPartiLotListedeMevcutBtn = "Tamam";

        /// <summary>
        /// Start of the Normal and Iade pair of labels, defaulting to "Normal" and "İade".
        /// </summary>
        private string _normal = "Normal";

        public string Normal
        {
            get =>_normal;
            set
            {
                _normal = value;
                OnPropertyChanged((nameof(Normal)));
            }
        }
        /// <summary>
        /// Second label of the pair. The property is named Iade in ASCII, while its default text
        /// uses the Turkish dotted capital "İ".
        /// </summary>
        private string _iade = "İade";

        public string Iade
        {
            get =>_iade;
            set
            {
                _iade = value;
                OnPropertyChanged((nameof(Iade)));
            }
        }
        
        
        
        /// <summary>
        /// The body is empty, so the field initialisers supply every default. A new instance always
        /// starts with the Turkish texts until its setters are called.
        /// </summary>
        public MalKabulPageViewModelLanguage()
        {
            
        }
    }
}

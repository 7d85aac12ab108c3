/*
 * Holds the display texts for an invoice page as string properties, each backed by a private field
 * that starts with a Turkish default literal. Every setter stores the new value and then calls
 * OnPropertyChanged, inherited from DalsanorLangBase, with the property's own name taken from
 * nameof. No property reads or writes another, so texts can be replaced in any order and each
 * assignment affects only its own property. Many message texts come in sets sharing one name
 * prefix, usually a Caption, a Title and a button text, sometimes a caption with several choice
 * texts.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// The class declares only field and property pairs; any behaviour beyond storing text comes
    /// from the base class's OnPropertyChanged. Because every default is a field initialiser, each
    /// new instance starts with the same Turkish texts, and other wording can only be applied by
    /// assigning the properties after construction.
    /// </summary>
    public class FaturaPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// This pair shows the pattern used for every member below: the field holds the current
        /// text, the getter returns it as stored, and the setter writes the field before notifying.
        /// A handler that reads FaturaTipSatis while the notification is raised therefore already
        /// sees the new value.
        /// </summary>
        string _faturaTipSatis = "Satış Faturası";
        public string FaturaTipSatis
        {
            get => _faturaTipSatis;
            // There is no equality check, so assigning the text it already holds still raises a
            // notification. There is also no null check, so a null assigned here is stored and
            // later returned by the getter instead of the default.
            set
            {
                _faturaTipSatis = value;
                // nameof fixes the notified name to the property identifier at compile time, so
                // renaming the property also renames the notification. Any binding that names the
                // property by a plain string would need the same rename, or it would stop
                // matching.
                OnPropertyChanged(nameof(FaturaTipSatis));
            }
        }

        /// <summary>
        /// The invoice type names mix the prefixes FaturaTip and FaturaTipi; callers and bindings
        /// have to use each name exactly as it is declared here.
        /// </summary>
        string _faturaTipIhracKayitli = "İhraç Kayıtlı Fatura";
        public string FaturaTipIhracKayitli
        {
            get => _faturaTipIhracKayitli;
            set
            {
                _faturaTipIhracKayitli = value;
                OnPropertyChanged(nameof(FaturaTipIhracKayitli));
            }
        }

        /// <summary>
        /// Each invoice type text is stored and notified on its own, so replacing this one leaves
        /// FaturaTipSatis, FaturaTipIhracKayitli and FaturaTipiPerakende unchanged.
        /// </summary>
        string _faturaTipiIhracat = "İhracat Faturası";
        public string FaturaTipiIhracat
        {
            get => _faturaTipiIhracat;
            set
            {
                _faturaTipiIhracat = value;
                OnPropertyChanged(nameof(FaturaTipiIhracat));
            }
        }

        string _faturaTipiPerakende = "Perakende Fatura";
        public string FaturaTipiPerakende
        {
            get => _faturaTipiPerakende;
            set
            {
                _faturaTipiPerakende = value;
                OnPropertyChanged(nameof(FaturaTipiPerakende));
            }
        }

        /// <summary>
        /// NormalFatura starts with the same text as the Normal property further down, but each has
        /// its own field; setting one changes neither the other's value nor its notification.
        /// </summary>
        string _normalFatura = "Normal";
        public string NormalFatura
        {
            get => _normalFatura;
            set
            {
                _normalFatura = value;
                OnPropertyChanged(nameof(NormalFatura));
            }
        }
        /// <summary>
        /// IadeFatura and the later Iade property share the default "İade" but stay independent, so
        /// both must be assigned when the wording changes.
        /// </summary>
        string _iadeFatura= "İade";
        public string IadeFatura
        {
            get => _iadeFatura;
            set
            {
                _iadeFatura = value;
                OnPropertyChanged(nameof(IadeFatura));
            }
        }

        /// <summary>
        /// These eight search hint texts, StokKodIsmineGoreAra through MasrafKodunaGoreAra, have no
        /// link to one another; each default is a separate literal, and no member chooses between
        /// them.
        /// </summary>
        string _stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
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
        /// The name of this property has no direct link to its default text; only the literal below
        /// decides what is shown until a caller replaces it.
        /// </summary>
        string _anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        public string AnaGrupKodIsmineGoreAra
        {
            get => _anaGrupKodIsmineGoreAra;
            set
            {
                _anaGrupKodIsmineGoreAra = value;
                OnPropertyChanged(nameof(AnaGrupKodIsmineGoreAra));
            }
        }

        string _altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        public string AltgrupKodIsmineGoreAra
        {
            get => _altgrupKodIsmineGoreAra;
            set
            {
                _altgrupKodIsmineGoreAra = value;
                OnPropertyChanged(nameof(AltgrupKodIsmineGoreAra));
            }
        }

        string _markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        public string MarkaKodunaGoreAra
        {
            get => _markaKodunaGoreAra;
            set
            {
                _markaKodunaGoreAra = value;
                OnPropertyChanged(nameof(MarkaKodunaGoreAra));
            }
        }

        string _reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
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
        /// The barkod hint is stored like the other search hints; the scan dialog texts further
        /// down, MsgScanTitle and the MsgScanUrunBulunamadi set, are separate properties and do not
        /// follow this one.
        /// </summary>
        string _barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        public string BarkodKodunaGoreAra
        {
            get => _barkodKodunaGoreAra;
            set
            {
                _barkodKodunaGoreAra = value;
                OnPropertyChanged(nameof(BarkodKodunaGoreAra));
            }
        }

        string _hizmetKodunaGoreAra = "Hizmet Kod / İsmine Göre Ara";
        public string HizmetKodunaGoreAra
        {
            get => _hizmetKodunaGoreAra;
            set
            {
                _hizmetKodunaGoreAra = value;
                OnPropertyChanged(nameof(HizmetKodunaGoreAra));
            }
        }

        string _masrafKodunaGoreAra = "Masraf Kod / İsmine Göre Ara";
        public string MasrafKodunaGoreAra
        {
            get => _masrafKodunaGoreAra;
            set
            {
                _masrafKodunaGoreAra = value;
                OnPropertyChanged(nameof(MasrafKodunaGoreAra));
            }
        }

        /// <summary>
        /// The MsgEvrakSira set is the first caption, title and button triple. The caption is fixed
        /// text with no placeholder, so it cannot carry the number that was entered, and the class
        /// itself checks no number.
        /// </summary>
        string _msgEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        public string MsgEvrakSiraCaption
        {
            get => _msgEvrakSiraCaption;
            set
            {
                _msgEvrakSiraCaption = value;
                OnPropertyChanged(nameof(MsgEvrakSiraCaption));
            }
        }

        /// <summary>
        /// Several titles in the class default to "Uyarı", such as those of the cari, depo, ihracat
        /// kodu and scan sets, but each is its own literal; giving them new wording means assigning
        /// every one of them.
        /// </summary>
        string _msgEvrakSiraTitle = "Uyarı";
        public string MsgEvrakSiraTitle
        {
            get => _msgEvrakSiraTitle;
            set
            {
                _msgEvrakSiraTitle = value;
                OnPropertyChanged(nameof(MsgEvrakSiraTitle));
            }
        }

        /// <summary>
        /// Most button texts in the class default to "Tamam" through separate fields, so assigning
        /// this property does not change any other set's button.
        /// </summary>
        string _msgEvrakSiraBtnMsg = "Tamam";
        public string MsgEvrakSiraBtnMsg
        {
            get => _msgEvrakSiraBtnMsg;
            set
            {
                _msgEvrakSiraBtnMsg = value;
                OnPropertyChanged(nameof(MsgEvrakSiraBtnMsg));
            }
        }

        /// <summary>
        /// The MsgCariSecim set repeats the triple layout: Caption for the dialog body, Title for
        /// its heading, BtnMsg for its button, each notified under its own name.
        /// </summary>
        string _msgCariSecimCaption = "Lütfen Cari Seçimi Yapınız";
        public string MsgCariSecimCaption
        {
            get => _msgCariSecimCaption;
            set
            {
                _msgCariSecimCaption = value;
                OnPropertyChanged(nameof(MsgCariSecimCaption));
            }
        }

        string _msgCariSecimTitle = "Uyarı";
        public string MsgCariSecimTitle
        {
            get => _msgCariSecimTitle;
            set
            {
                _msgCariSecimTitle = value;
                OnPropertyChanged(nameof(MsgCariSecimTitle));
            }
        }

        string _msgCariSecimBtnMsg = "Tamam";
        public string MsgCariSecimBtnMsg
        {
            get => _msgCariSecimBtnMsg;
            set
            {
                _msgCariSecimBtnMsg = value;
                OnPropertyChanged(nameof(MsgCariSecimBtnMsg));
            }
        }

        /// <summary>
        /// The caption of the depo set uses the prefix MsgDepoSecim while its title and button use
        /// MsgsDepoSecim; bindings must use each name as declared or they will not match the
        /// notifications.
        /// </summary>
        string _msgDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        public string MsgDepoSecimCaption
        {
            get => _msgDepoSecimCaption;
            set
            {
                _msgDepoSecimCaption = value;
                OnPropertyChanged(nameof(MsgDepoSecimCaption));
            }
        }

        /// <summary>
        /// The name passed to OnPropertyChanged here is MsgsDepoSecimTitle, the same spelling as
        /// the property, so listeners keyed on the shorter spelling are not notified.
        /// </summary>
        string _msgsDepoSecimTitle = "Uyarı";
        public string MsgsDepoSecimTitle
        {
            get => _msgsDepoSecimTitle;
            set
            {
                _msgsDepoSecimTitle = value;
                OnPropertyChanged(nameof(MsgsDepoSecimTitle));
            }
        }

        string _msgsDepoSecimBtnMsg = "Tamam";
        public string MsgsDepoSecimBtnMsg
        {
            get => _msgsDepoSecimBtnMsg;
            set
            {
                _msgsDepoSecimBtnMsg = value;
                OnPropertyChanged(nameof(MsgsDepoSecimBtnMsg));
            }
        }

        string _msgIhracatKodSecimCaption = "Lütfen İhracat Kodu Seçimi Yapınız";
        /// <summary>
        /// This default follows the same pattern as MsgDepoSecimCaption, but the property is separate.
        /// Localizing one does not change the other.
        /// </summary>
        public string MsgIhracatKodSecimCaption
        {
            get => _msgIhracatKodSecimCaption;
            set
            {
                _msgIhracatKodSecimCaption = value;
                OnPropertyChanged(nameof(MsgIhracatKodSecimCaption));
            }
        }

        /// <summary>
        /// Title and button of the ihracat kodu set default to the same text as the depo set; they
        /// are still distinct fields with their own notifications.
        /// </summary>
        string _msgIhracatKodSecimTitle = "Uyarı";
        public string MsgIhracatKodSecimTitle
        {
            get => _msgIhracatKodSecimTitle;
            set
            {
                _msgIhracatKodSecimTitle = value;
                OnPropertyChanged(nameof(MsgIhracatKodSecimTitle));
            }
        }

        string _msgIhracatKodSecimBtnMsg = "Tamam";
        public string MsgIhracatKodSecimBtnMsg
        {
            get => _msgIhracatKodSecimBtnMsg;
            set
            {
                _msgIhracatKodSecimBtnMsg = value;
                OnPropertyChanged(nameof(MsgIhracatKodSecimBtnMsg));
            }
        }

        /// <summary>
        /// The default caption of this set is one fixed sentence; the class stores it only and does
        /// not itself check whether any record may be edited.
        /// </summary>
        string _msgMikroyaGonderildiCaption = "Bu Kayıt Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        public string MsgMikroyaGonderildiCaption
        {
            get => _msgMikroyaGonderildiCaption;
            set
            {
                _msgMikroyaGonderildiCaption = value;
                OnPropertyChanged(nameof(MsgMikroyaGonderildiCaption));
            }
        }

        /// <summary>
        /// This title defaults to "Dikkat!!", the same literal as the save-failed, delete-failed
        /// and menu-delete titles, while the print and parti lot titles use "Dikkat.!!"; each is a
        /// separate field, so matching them means setting every one.
        /// </summary>
        string _msgMikroyaGonderildiTitle = "Dikkat!!";
        public string MsgMikroyaGonderildiTitle
        {
            get => _msgMikroyaGonderildiTitle;
            set
            {
                _msgMikroyaGonderildiTitle = value;
                OnPropertyChanged(nameof(MsgMikroyaGonderildiTitle));
            }
        }

        string _msgMikroyaGonderildiBtnMsg = "Tamam";
        public string MsgMikroyaGonderildiBtnMsg
        {
            get => _msgMikroyaGonderildiBtnMsg;
            set
            {
                _msgMikroyaGonderildiBtnMsg = value;
                OnPropertyChanged(nameof(MsgMikroyaGonderildiBtnMsg));
            }
        }

        /// <summary>
        /// The SeciliSatir set holds a prompt and three action texts, SeciliSatirKapat,
        /// SeciliSatirDuzenle and SeciliSatirSil, rather than a title and single button, and it has
        /// no title property of its own.
        /// </summary>
        string _seciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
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
        /// This default equals that of MsgKayitSilmeEminmisinKapat, but the two fields are
        /// independent, so the selected-row sheet and the delete confirmation can show different
        /// wording.
        /// </summary>
        string _seciliSatirKapat = "Kapat";
        public string SeciliSatirKapat
        {
            get => _seciliSatirKapat;
            set
            {
                _seciliSatirKapat = value;
                OnPropertyChanged(nameof(SeciliSatirKapat));
            }
        }

        string _seciliSatirDuzenle = "Seçili Satırı Düzenle";
        public string SeciliSatirDuzenle
        {
            get => _seciliSatirDuzenle;
            set
            {
                _seciliSatirDuzenle = value;
                OnPropertyChanged(nameof(SeciliSatirDuzenle));
            }
        }

        string _seciliSatirSil = "Seçili Satırı Sil";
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
        /// The MsgStokListBos set uses "Bilgi" as its title, like the save-succeeded and
        /// delete-succeeded sets; the caption is fixed text and the class does not inspect any
        /// list.
        /// </summary>
        string _msgStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        public string MsgStokListBosCaption
        {
            get => _msgStokListBosCaption;
            set
            {
                _msgStokListBosCaption = value;
                OnPropertyChanged(nameof(MsgStokListBosCaption));
            }
        }

        string _msgStokListBosTitle = "Bilgi";
        public string MsgStokListBosTitle
        {
            get => _msgStokListBosTitle;
            set
            {
                _msgStokListBosTitle = value;
                OnPropertyChanged(nameof(MsgStokListBosTitle));
            }
        }

        string _msgStokListBosBtnMsg = "Tamam";
        public string MsgStokListBosBtnMsg
        {
            get => _msgStokListBosBtnMsg;
            set
            {
                _msgStokListBosBtnMsg = value;
                OnPropertyChanged(nameof(MsgStokListBosBtnMsg));
            }
        }

        /// <summary>
        /// Success and failure of saving have separate triples, this MsgKayitBasarili set and the
        /// MsgKayitBasarisiz set below, each with its own caption, title and button text.
        /// </summary>
        string _msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        public string MsgKayitBasariliCaption
        {
            get => _msgKayitBasariliCaption;
            set
            {
                _msgKayitBasariliCaption = value;
                OnPropertyChanged(nameof(MsgKayitBasariliCaption));
            }
        }

        string _msgKayitBasariliTitle = "Bilgi";
        public string MsgKayitBasariliTitle
        {
            get => _msgKayitBasariliTitle;
            set
            {
                _msgKayitBasariliTitle = value;
                OnPropertyChanged(nameof(MsgKayitBasariliTitle));
            }
        }

        string _msgKayitBasariliBtnMsg = "Tamam";
        public string MsgKayitBasariliBtnMsg
        {
            get => _msgKayitBasariliBtnMsg;
            set
            {
                _msgKayitBasariliBtnMsg = value;
                OnPropertyChanged(nameof(MsgKayitBasariliBtnMsg));
            }
        }

        /// <summary>
        /// The failure caption carries no error detail; a message that includes exception text
        /// would have to be built outside this class, since these properties only hold the literal
        /// or whatever is assigned.
        /// </summary>
        string _msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        public string MsgKayitBasarisizCaption
        {
            get => _msgKayitBasarisizCaption;
            set
            {
                _msgKayitBasarisizCaption = value;
                OnPropertyChanged(nameof(MsgKayitBasarisizCaption));
            }
        }

        string _msgKayitBasarisizTitle = "Dikkat!!";
        public string MsgKayitBasarisizTitle
        {
            get => _msgKayitBasarisizTitle;
            set
            {
                _msgKayitBasarisizTitle = value;
                OnPropertyChanged(nameof(MsgKayitBasarisizTitle));
            }
        }

        string _msgKayitBasarisizBtnMsg = "Tamam";
        public string MsgKayitBasarisizBtnMsg
        {
            get => _msgKayitBasarisizBtnMsg;
            set
            {
                _msgKayitBasarisizBtnMsg = value;
                OnPropertyChanged(nameof(MsgKayitBasarisizBtnMsg));
            }
        }

        /// <summary>
        /// The delete confirmation has a caption plus three choice texts, Kapat, Evet and Hayir,
        /// and no title; a dialog using it reads four properties, each replaced on its own.
        /// </summary>
        string _msgKayitSilmeEminmisinCaption = "Kaydı Silmek İstediğinizden Emin misiniz ?";
        public string MsgKayitSilmeEminmisinCaption
        {
            get => _msgKayitSilmeEminmisinCaption;
            set
            {
                _msgKayitSilmeEminmisinCaption = value;
                OnPropertyChanged(nameof(MsgKayitSilmeEminmisinCaption));
            }
        }

        string _msgKayitSilmeEminmisinKapat = "Kapat";
        public string MsgKayitSilmeEminmisinKapat
        {
            get => _msgKayitSilmeEminmisinKapat;
            set
            {
                _msgKayitSilmeEminmisinKapat = value;
                OnPropertyChanged(nameof(MsgKayitSilmeEminmisinKapat));
            }
        }

        /// <summary>
        /// The Evet and Hayir texts of this confirmation are full phrases, unlike the one-word Evet
        /// and Hayir defaults of the parti lot and print prompts; all of them are separate fields.
        /// </summary>
        string _msgKayitSilmeEminmisinEvet = "Evet Kayıt Silinsin";
        public string MsgKayitSilmeEminmisinEvet
        {
            get => _msgKayitSilmeEminmisinEvet;
            set
            {
                _msgKayitSilmeEminmisinEvet = value;
                OnPropertyChanged(nameof(MsgKayitSilmeEminmisinEvet));
            }
        }

        string _msgKayitSilmeEminmisinHayir = "Hayır Kayıt Silinmesin";
        public string MsgKayitSilmeEminmisinHayir
        {
            get => _msgKayitSilmeEminmisinHayir;
            set
            {
                _msgKayitSilmeEminmisinHayir = value;
                OnPropertyChanged(nameof(MsgKayitSilmeEminmisinHayir));
            }
        }

        /// <summary>
        /// Deletion results mirror the save results: MsgKayitSilindiBasarili for success and
        /// MsgKayitSilindiBasarisiz for failure, each as a caption, title and button triple.
        /// </summary>
        string _msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        public string MsgKayitSilindiBasariliCaption
        {
            get => _msgKayitSilindiBasariliCaption;
            set
            {
                _msgKayitSilindiBasariliCaption = value;
                OnPropertyChanged(nameof(MsgKayitSilindiBasariliCaption));
            }
        }

        string _msgKayitSilindiBasariliTitle = "Bilgi";
        public string MsgKayitSilindiBasariliTitle
        {
            get => _msgKayitSilindiBasariliTitle;
            set
            {
                _msgKayitSilindiBasariliTitle = value;
                OnPropertyChanged(nameof(MsgKayitSilindiBasariliTitle));
            }
        }

        string _msgKayitSilindiBasariliBtnMsg = "Tamam";
        public string MsgKayitSilindiBasariliBtnMsg
        {
            get => _msgKayitSilindiBasariliBtnMsg;
            set
            {
                _msgKayitSilindiBasariliBtnMsg = value;
                OnPropertyChanged(nameof(MsgKayitSilindiBasariliBtnMsg));
            }
        }

        /// <summary>
        /// This caption, like the save-failure caption, is a fixed literal with no placeholder for
        /// a reason or a count.
        /// </summary>
        string _msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        public string MsgKayitSilindiBasarisizCaption
        {
            get => _msgKayitSilindiBasarisizCaption;
            set
            {
                _msgKayitSilindiBasarisizCaption = value;
                OnPropertyChanged(nameof(MsgKayitSilindiBasarisizCaption));
            }
        }

        string _msgKayitSilindiBasarisizTitle = "Dikkat!!";
        public string MsgKayitSilindiBasarisizTitle
        {
            get => _msgKayitSilindiBasarisizTitle;
            set
            {
                _msgKayitSilindiBasarisizTitle = value;
                OnPropertyChanged(nameof(MsgKayitSilindiBasarisizTitle));
            }
        }

        string _msgKayitSilindiBasarisizBtnMsg = "Tamam";
        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get => _msgKayitSilindiBasarisizBtnMsg;
            set
            {
                _msgKayitSilindiBasarisizBtnMsg = value;
                OnPropertyChanged(nameof(MsgKayitSilindiBasarisizBtnMsg));
            }
        }

        /// <summary>
        /// The MsgMenuDeleteKayitBulunamadi set is a third delete-related triple, separate from the
        /// two result sets above; the caption text mentions a page reload, but this class performs
        /// none.
        /// </summary>
        string _msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        public string MsgMenuDeleteKayitBulunamadiCaption
        {
            get => _msgMenuDeleteKayitBulunamadiCaption;
            set
            {
                _msgMenuDeleteKayitBulunamadiCaption = value;
                OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiCaption));
            }
        }

        string _msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";
        public string MsgMenuDeleteKayitBulunamadiTitle
        {
            get => _msgMenuDeleteKayitBulunamadiTitle;
            set
            {
                _msgMenuDeleteKayitBulunamadiTitle = value;
                OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiTitle));
            }
        }

        string _msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";
        public string MsgMenuDeleteKayitBulunamadiBtnMsg
        {
            get => _msgMenuDeleteKayitBulunamadiBtnMsg;
            set
            {
                _msgMenuDeleteKayitBulunamadiBtnMsg = value;
                OnPropertyChanged(nameof(MsgMenuDeleteKayitBulunamadiBtnMsg));
            }
        }

        /// <summary>
        /// MsgScanTitle stands alone with no caption or button of its own; the
        /// MsgScanUrunBulunamadi triple that follows is a separate set for the no-match message.
        /// </summary>
        string _msgScanTitle = "Barkod Okutunuz..!";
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
        /// The no-match caption is fixed text and does not include the scanned value, since the
        /// class holds no placeholder or formatting.
        /// </summary>
        string _msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        public string MsgScanUrunBulunamadiCaption
        {
            get => _msgScanUrunBulunamadiCaption;
            set
            {
                _msgScanUrunBulunamadiCaption = value;
                OnPropertyChanged(nameof(MsgScanUrunBulunamadiCaption));
            }
        }

        string _msgScanUrunBulunamadiTitle = "Uyarı";
        public string MsgScanUrunBulunamadiTitle
        {
            get => _msgScanUrunBulunamadiTitle;
            set
            {
                _msgScanUrunBulunamadiTitle = value;
                OnPropertyChanged(nameof(MsgScanUrunBulunamadiTitle));
            }
        }

        string _msgScanUrunBulunamadiBtnMsg = "Tamam";
        public string MsgScanUrunBulunamadiBtnMsg
        {
            get => _msgScanUrunBulunamadiBtnMsg;
            set
            {
                _msgScanUrunBulunamadiBtnMsg = value;
                OnPropertyChanged(nameof(MsgScanUrunBulunamadiBtnMsg));
            }
        }

        /// <summary>
        /// The parti lot prompt pairs a caption with three choices whose names follow no single
        /// suffix: MsgPartiyeAitTumLotlarCancel, MsgPartiyeAitTumLotlarBtnMsgEvet and
        /// MsgPartiyeAitTumLotlarBtnMsgHayir.
        /// </summary>
        string _msgPartiyeAitTumLotlarCaption = "Partiye Ait Tüm Lot'ların Eklenmesini İstiyormusunuz.?";
        public string MsgPartiyeAitTumLotlarCaption
        {
            get => _msgPartiyeAitTumLotlarCaption;
            set
            {
                _msgPartiyeAitTumLotlarCaption = value;
                OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarCaption));
            }
        }

        string _msgPartiyeAitTumLotlarCancel = "Vazgeç";
        public string MsgPartiyeAitTumLotlarCancel
        {
            get => _msgPartiyeAitTumLotlarCancel;
            set
            {
                _msgPartiyeAitTumLotlarCancel = value;
                OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarCancel));
            }
        }

        string _msgPartiyeAitTumLotlarBtnMsgEvet = "Evet";
        public string MsgPartiyeAitTumLotlarBtnMsgEvet
        {
            get => _msgPartiyeAitTumLotlarBtnMsgEvet;
            set
            {
                _msgPartiyeAitTumLotlarBtnMsgEvet = value;
                OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarBtnMsgEvet));
            }
        }

        string _msgPartiyeAitTumLotlarBtnMsgHayir = "Hayır";
        public string MsgPartiyeAitTumLotlarBtnMsgHayir
        {
            get => _msgPartiyeAitTumLotlarBtnMsgHayir;
            set
            {
                _msgPartiyeAitTumLotlarBtnMsgHayir = value;
                OnPropertyChanged(nameof(MsgPartiyeAitTumLotlarBtnMsgHayir));
            }
        }

        /// <summary>
        /// The printer choice set has only a caption and a Vazgec text; any printer names shown
        /// with it are not stored in this class.
        /// </summary>
        string _msgPrintSecimCaption = "Yazıcılar";
        public string MsgPrintSecimCaption
        {
            get => _msgPrintSecimCaption;
            set
            {
                _msgPrintSecimCaption = value;
                OnPropertyChanged(nameof(MsgPrintSecimCaption));
            }
        }

        string _msgPrintSecimVazgec = "Vazgeç";
        public string MsgPrintSecimVazgec
        {
            get => _msgPrintSecimVazgec;
            set
            {
                _msgPrintSecimVazgec = value;
                OnPropertyChanged(nameof(MsgPrintSecimVazgec));
            }
        }

        /// <summary>
        /// The print question has a caption and three choices, Vazgec, Evet and Hayir, each with
        /// its own field and notification, like the parti lot prompt.
        /// </summary>
        string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";
        public string MsgPrintSoruCaption
        {
            get => _msgPrintSoruCaption;
            set
            {
                _msgPrintSoruCaption = value;
                OnPropertyChanged(nameof(MsgPrintSoruCaption));
            }
        }

        string _msgPrintSoruVazgec = "Vazgeç";
        public string MsgPrintSoruVazgec
        {
            get => _msgPrintSoruVazgec;
            set
            {
                _msgPrintSoruVazgec = value;
                OnPropertyChanged(nameof(MsgPrintSoruVazgec));
            }
        }

        string _msgPrintSoruEvet = "Evet";
        public string MsgPrintSoruEvet
        {
            get => _msgPrintSoruEvet;
            set
            {
                _msgPrintSoruEvet = value;
                OnPropertyChanged(nameof(MsgPrintSoruEvet));
            }
        }

        string _msgPrintSoruHayir = "Hayır";
        public string MsgPrintSoruHayir
        {
            get => _msgPrintSoruHayir;
            set
            {
                _msgPrintSoruHayir = value;
                OnPropertyChanged(nameof(MsgPrintSoruHayir));
            }
        }

        /// <summary>
        /// The MsgPrintKayitliOlmayan set and the two parti lot triples below use the suffix Btn
        /// for the button text rather than BtnMsg, so code reading them must use that shorter name.
        /// </summary>
        string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";
        public string MsgPrintKayitliOlmayanCaption
        {
            get => _msgPrintKayitliOlmayanCaption;
            set
            {
                _msgPrintKayitliOlmayanCaption = value;
                OnPropertyChanged(nameof(MsgPrintKayitliOlmayanCaption));
            }
        }

        string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";
        public string MsgPrintKayitliOlmayanTitle
        {
            get => _msgPrintKayitliOlmayanTitle;
            set
            {
                _msgPrintKayitliOlmayanTitle = value;
                OnPropertyChanged(nameof(MsgPrintKayitliOlmayanTitle));
            }
        }

        string _msgPrintKayitliOlmayanBtn = "Tamam";
        public string MsgPrintKayitliOlmayanBtn
        {
            get => _msgPrintKayitliOlmayanBtn;
            set
            {
                _msgPrintKayitliOlmayanBtn = value;
                OnPropertyChanged(nameof(MsgPrintKayitliOlmayanBtn));
            }
        }

        /// <summary>
        /// The MsgException texts are fixed; the caption defaults to a general sentence and no
        /// exception message or type is held or formatted here.
        /// </summary>
        string _msgExceptionCaption = "Hata Oluştu";
        public string MsgExceptionCaption
        {
            get => _msgExceptionCaption;
            set
            {
                _msgExceptionCaption = value;
                OnPropertyChanged(nameof(MsgExceptionCaption));
            }
        }

        string _msgExceptionTitle = "Hata!!";
        public string MsgExceptionTitle
        {
            get => _msgExceptionTitle;
            set
            {
                _msgExceptionTitle = value;
                OnPropertyChanged(nameof(MsgExceptionTitle));
            }
        }

        string _msgExceptionBtnMsg = "Tamam";
        public string MsgExceptionBtnMsg
        {
            get => _msgExceptionBtnMsg;
            set
            {
                _msgExceptionBtnMsg = value;
                OnPropertyChanged(nameof(MsgExceptionBtnMsg));
            }
        }

        /// <summary>
        /// The parti lot duplicate message is stored like every other caption; the class does not
        /// track which lots are in any list.
        /// </summary>
        string _msgPartiLotListedeMevcutCaption = "Parti Lot Listede Mevcut Bir Daha Ekleyemezsiniz.!!";
        public string MsgPartiLotListedeMevcutCaption
        {
            get => _msgPartiLotListedeMevcutCaption;
            set
            {
                _msgPartiLotListedeMevcutCaption = value;
                OnPropertyChanged(nameof(MsgPartiLotListedeMevcutCaption));
            }
        }

        string _msgPartiLotListedeMevcutTitle = "Dikkat.!!";
        public string MsgPartiLotListedeMevcutTitle
        {
            get => _msgPartiLotListedeMevcutTitle;
            set
            {
                _msgPartiLotListedeMevcutTitle = value;
                OnPropertyChanged(nameof(MsgPartiLotListedeMevcutTitle));
            }
        }

        string _msgPartiLotListedeMevcutBtn = "Tamam";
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
        /// The zero-quantity caption is plain text; the class compares no quantity, so the check it
        /// describes has to happen wherever the message is shown.
        /// </summary>
        string _msgPartiLotMiktarSifirCaption = "Stok Parti Lot Miktarı Sıfır Satışı Yapılamaz.!!";
        public string MsgPartiLotMiktarSifirCaption
        {
            get => _msgPartiLotMiktarSifirCaption;
            set
            {
                _msgPartiLotMiktarSifirCaption = value;
                OnPropertyChanged(nameof(MsgPartiLotMiktarSifirCaption));
            }
        }

        string _msgPartiLotMiktarSifirTitle = "Dikkat.!!";
        public string MsgPartiLotMiktarSifirTitle
        {
            get => _msgPartiLotMiktarSifirTitle;
            set
            {
                _msgPartiLotMiktarSifirTitle = value;
                OnPropertyChanged(nameof(MsgPartiLotMiktarSifirTitle));
            }
        }

        string _msgPartiLotMiktarSifirBtn = "Tamam";
        public string MsgPartiLotMiktarSifirBtn
        {
            get => _msgPartiLotMiktarSifirBtn;
            set
            {
                _msgPartiLotMiktarSifirBtn = value;
                OnPropertyChanged(nameof(MsgPartiLotMiktarSifirBtn));
            }
        }

        /// <summary>
        /// Normal duplicates the default of NormalFatura, and Iade below duplicates IadeFatura; the
        /// two pairs do not share storage, so a caller that localizes one pair leaves the other
        /// with the Turkish texts.
        /// </summary>
        string _normal = "Normal";
        public string Normal
        {
            get => _normal;
            set
            {
                _normal = value;
                OnPropertyChanged(nameof(Normal));
            }
        }

        /// <summary>
        /// Iade is the last property; like every other one it stores the assigned value even when
        /// the value is null or equal to the current text, then raises the notification under its
        /// own name.
        /// </summary>
        string _iade = "İade";
        public string Iade
        {
            get => _iade;
            set
            {
                _iade = value;
                OnPropertyChanged(nameof(Iade));
            }
        }
    }
}

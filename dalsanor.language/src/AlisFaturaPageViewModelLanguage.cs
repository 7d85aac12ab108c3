/*
 * Holds the user-facing text for the purchase-invoice page. That text covers invoice type names,
 * search prompts, and the caption, title and button labels of each dialog the page can raise. Each
 * string sits in a private field that starts with a Turkish default. A public property returns
 * that field; its setter stores the new value and then calls OnPropertyChanged, inherited from
 * DalsanorLangBase, with the property's own name. Each property touches only its own field, so
 * properties can be set in any order and any number of times without affecting one another. Many
 * dialogs use a Caption, Title and button trio sharing a name prefix; choice dialogs instead pair
 * a caption with several option labels.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// DalsanorLangBase is where OnPropertyChanged comes from. The class declares no constructor,
    /// so a fresh instance holds exactly the field defaults from the fields region until a setter
    /// replaces one.
    /// </summary>
    public class AlisFaturaPageViewModelLanguage : DalsanorLangBase
    {
        #region Properties

        /// <summary>
        /// The three MsgPartiLotListedeMevcut properties describe one dialog. Its default caption
        /// says a parti lot already in the list can't be added a second time; the title is a
        /// warning and the button is an OK label.
        /// </summary>
        public string MsgPartiLotListedeMevcutCaption
        {
            // The getter hands back the field as stored. If a caller assigns null, null is what
            // later reads return, because no setter falls back to the default.
            get { return _msgPartiLotListedeMevcutCaption; }
            // There is no equality check, so assigning the same text again still calls
            // OnPropertyChanged. The field is written first, so anything that reads the property
            // while OnPropertyChanged runs already sees the new value.
            set
            {
                _msgPartiLotListedeMevcutCaption = value;
                // The name is passed as a literal rather than with nameof. Renaming the property
                // without editing this string would announce a name that no longer matches, and
                // the same holds for every setter in this class.
                OnPropertyChanged("MsgPartiLotListedeMevcutCaption");
            }
        }
        public string MsgPartiLotListedeMevcutTitle
        {
            get { return _msgPartiLotListedeMevcutTitle; }
            set
            {
                _msgPartiLotListedeMevcutTitle = value;
                OnPropertyChanged("MsgPartiLotListedeMevcutTitle");
            }
        }
        /// <summary>
        /// This button property ends in Btn, not BtnMsg. Bindings must use the exact name.
        /// </summary>
        public string MsgPartiLotListedeMevcutBtn
        {
            get { return _msgPartiLotListedeMevcutBtn; }
            set
            {
                _msgPartiLotListedeMevcutBtn = value;
                OnPropertyChanged("MsgPartiLotListedeMevcutBtn");
            }
        }
        /// <summary>
        /// The invoice type labels default to purchase invoice, export-registered invoice and
        /// import invoice; the retail invoice label is FaturaTipiPerakendeFatura further down. Two
        /// prefixes are in use, FaturaTip and FaturaTipi, so a text search on either alone finds
        /// only part of the set.
        /// </summary>
        public string FaturaTipAlisFaturasi
        {
            get { return _faturaTipAlisFaturasi; }
            set
            {
                _faturaTipAlisFaturasi = value;
                OnPropertyChanged("FaturaTipAlisFaturasi");
            }
        }

        public string FaturaTipIhracKayitliFatura
        {
            get { return _faturaTipIhracKayitliFatura; }
            set
            {
                _faturaTipIhracKayitliFatura = value;
                OnPropertyChanged("FaturaTipIhracKayitliFatura");
            }
        }

        public string FaturaTipiIthalatFaturasi
        {
            get { return _faturaTipiIthalatFaturasi; }
            set
            {
                _faturaTipiIthalatFaturasi = value;
                OnPropertyChanged("FaturaTipiIthalatFaturasi");
            }
        }

        /// <summary>
        /// This property and the five after it are search prompt labels, joined by
        /// HizmetKodunaGoreAra and MasrafKodunaGoreAra further down. Each default names what the
        /// search field is meant to match: stock code or name, main group code, subgroup code,
        /// brand, shelf, stock barcode, service and expense. Only the wording lives here, and no
        /// filtering happens in this class.
        /// </summary>
        public string StokKodIsmineGoreAra
        {
            get { return _stokKodIsmineGoreAra; }
            set
            {
                _stokKodIsmineGoreAra = value;
                OnPropertyChanged("StokKodIsmineGoreAra");
            }
        }

        public string AnaGrupKodIsmineGoreAra
        {
            get { return _anaGrupKodIsmineGoreAra; }
            set
            {
                _anaGrupKodIsmineGoreAra = value;
                OnPropertyChanged("AnaGrupKodIsmineGoreAra");
            }
        }

        public string AltgrupKodIsmineGoreAra
        {
            get { return _altgrupKodIsmineGoreAra; }
            set
            {
                _altgrupKodIsmineGoreAra = value;
                OnPropertyChanged("AltgrupKodIsmineGoreAra");
            }
        }

        public string MarkaKodunaGoreAra
        {
            get { return _markaKodunaGoreAra; }
            set
            {
                _markaKodunaGoreAra = value;
                OnPropertyChanged("MarkaKodunaGoreAra");
            }
        }

        public string ReyonKodunaGoreAra
        {
            get { return _reyonKodunaGoreAra; }
            set
            {
                _reyonKodunaGoreAra = value;
                OnPropertyChanged("ReyonKodunaGoreAra");
            }
        }

        public string BarkodKodunaGoreAra
        {
            get { return _barkodKodunaGoreAra; }
            set
            {
                _barkodKodunaGoreAra = value;
                OnPropertyChanged("BarkodKodunaGoreAra");
            }
        }

        /// <summary>
        /// This is the document sequence dialog trio. Its default caption says the sequence number
        /// must be greater than zero; this class only holds that sentence and checks no number
        /// itself.
        /// </summary>
        public string MsgEvrakSiraCaption
        {
            get { return _msgEvrakSiraCaption; }
            set
            {
                _msgEvrakSiraCaption = value;
                OnPropertyChanged("MsgEvrakSiraCaption");
            }
        }

        public string MsgEvrakSiraTitle
        {
            get { return _msgEvrakSiraTitle; }
            set
            {
                _msgEvrakSiraTitle = value;
                OnPropertyChanged("MsgEvrakSiraTitle");
            }
        }

        public string MsgEvrakSiraBtnMsg
        {
            get { return _msgEvrakSiraBtnMsg; }
            set
            {
                _msgEvrakSiraBtnMsg = value;
                OnPropertyChanged("MsgEvrakSiraBtnMsg");
            }
        }

        /// <summary>
        /// This is the account selection dialog trio. Its defaults ask the user to make a
        /// selection, under a warning title with an OK button.
        /// </summary>
        public string MsgCariSecimCaption
        {
            get { return _msgCariSecimCaption; }
            set
            {
                _msgCariSecimCaption = value;
                OnPropertyChanged("MsgCariSecimCaption");
            }
        }

        public string MsgCariSecimTitle
        {
            get { return _msgCariSecimTitle; }
            set
            {
                _msgCariSecimTitle = value;
                OnPropertyChanged("MsgCariSecimTitle");
            }
        }

        public string MsgCariSecimBtnMsg
        {
            get { return _msgCariSecimBtnMsg; }
            set
            {
                _msgCariSecimBtnMsg = value;
                OnPropertyChanged("MsgCariSecimBtnMsg");
            }
        }

        /// <summary>
        /// This is the warehouse selection dialog. Its title and button properties use the prefix
        /// Msgs rather than Msg, so bindings must name MsgsDepoSecimTitle and MsgsDepoSecimBtnMsg
        /// exactly as spelled.
        /// </summary>
        public string MsgDepoSecimCaption
        {
            get { return _msgDepoSecimCaption; }
            set
            {
                _msgDepoSecimCaption = value;
                OnPropertyChanged("MsgDepoSecimCaption");
            }
        }

        public string MsgsDepoSecimTitle
        {
            get { return _msgsDepoSecimTitle; }
            set
            {
                _msgsDepoSecimTitle = value;
                OnPropertyChanged("MsgsDepoSecimTitle");
            }
        }

        public string MsgsDepoSecimBtnMsg
        {
            get { return _msgsDepoSecimBtnMsg; }
            set
            {
                _msgsDepoSecimBtnMsg = value;
                OnPropertyChanged("MsgsDepoSecimBtnMsg");
            }
        }

        /// <summary>
        /// The title and button defaults of this trio match the warehouse trio word for word. Each
        /// still has its own backing field, so editing one dialog's title or button leaves the
        /// other unchanged.
        /// </summary>
        public string MsgIhracatKodSecimCaption
        {
            get { return _msgIhracatKodSecimCaption; }
            set
            {
                _msgIhracatKodSecimCaption = value;
                OnPropertyChanged("MsgIhracatKodSecimCaption");
            }
        }

        public string MsgIhracatKodSecimTitle
        {
            get { return _msgIhracatKodSecimTitle; }
            set
            {
                _msgIhracatKodSecimTitle = value;
                OnPropertyChanged("MsgIhracatKodSecimTitle");
            }
        }

        public string MsgIhracatKodSecimBtnMsg
        {
            get { return _msgIhracatKodSecimBtnMsg; }
            set
            {
                _msgIhracatKodSecimBtnMsg = value;
                OnPropertyChanged("MsgIhracatKodSecimBtnMsg");
            }
        }
        /// <summary>
        /// The default caption tells the user the record has already been sent on and can no longer
        /// be edited. Its title uses the stronger Dikkat!! wording also used by the failure
        /// dialogs, rather than the Uyarı used by the selection prompts.
        /// </summary>
        public string MsgMikroyaGonderildiCaption
        {
            get { return _msgMikroyaGonderildiCaption; }
            set
            {
                _msgMikroyaGonderildiCaption = value;
                OnPropertyChanged("MsgMikroyaGonderildiCaption");
            }
        }

        public string MsgMikroyaGonderildiTitle
        {
            get { return _msgMikroyaGonderildiTitle; }
            set
            {
                _msgMikroyaGonderildiTitle = value;
                OnPropertyChanged("MsgMikroyaGonderildiTitle");
            }
        }

        public string MsgMikroyaGonderildiBtnMsg
        {
            get { return _msgMikroyaGonderildiBtnMsg; }
            set
            {
                _msgMikroyaGonderildiBtnMsg = value;
                OnPropertyChanged("MsgMikroyaGonderildiBtnMsg");
            }
        }

        /// <summary>
        /// Four texts make up a selected-row action menu: a prompt asking what to do with the
        /// chosen row, plus labels for close, edit row and delete row. This group has no Title
        /// property; SeciliSatirKapat is the dismiss choice.
        /// </summary>
        public string SeciliSatirMessage
        {
            get { return _seciliSatirMessage; }
            set
            {
                _seciliSatirMessage = value;
                OnPropertyChanged("SeciliSatirMessage");
            }
        }

        public string SeciliSatirKapat
        {
            get { return _seciliSatirKapat; }
            set
            {
                _seciliSatirKapat = value;
                OnPropertyChanged("SeciliSatirKapat");
            }
        }

        public string SeciliSatirDuzenle
        {
            get { return _seciliSatirDuzenle; }
            set
            {
                _seciliSatirDuzenle = value;
                OnPropertyChanged("SeciliSatirDuzenle");
            }
        }


        public string SeciliSatirSil
        {
            get { return _seciliSatirSil; }
            set
            {
                _seciliSatirSil = value;
                OnPropertyChanged("SeciliSatirSil");
            }
        }
        /// <summary>
        /// The default caption says nothing can be saved while the stock list is empty. Its title
        /// is Bilgi, the same title used by the save and delete success messages, rather than a
        /// warning.
        /// </summary>
        public string MsgStokListBosCaption
        {
            get { return _msgStokListBosCaption; }
            set
            {
                _msgStokListBosCaption = value;
                OnPropertyChanged("MsgStokListBosCaption");
            }
        }

        public string MsgStokListBosTitle
        {
            get { return _msgStokListBosTitle; }
            set
            {
                _msgStokListBosTitle = value;
                OnPropertyChanged("MsgStokListBosTitle");
            }
        }

        public string MsgStokListBosBtnMsg
        {
            get { return _msgStokListBosBtnMsg; }
            set
            {
                _msgStokListBosBtnMsg = value;
                OnPropertyChanged("MsgStokListBosBtnMsg");
            }
        }

        /// <summary>
        /// These are the save success texts, paired with the MsgKayitBasarisiz trio below. Only the
        /// wording and title differ, and the OK button label is the same.
        /// </summary>
        public string MsgKayitBasariliCaption
        {
            get { return _msgKayitBasariliCaption; }
            set
            {
                _msgKayitBasariliCaption = value;
                OnPropertyChanged("MsgKayitBasariliCaption");
            }
        }

        public string MsgKayitBasariliTitle
        {
            get { return _msgKayitBasariliTitle; }
            set
            {
                _msgKayitBasariliTitle = value;
                OnPropertyChanged("MsgKayitBasariliTitle");
            }
        }

        public string MsgKayitBasariliBtnMsg
        {
            get { return _msgKayitBasariliBtnMsg; }
            set
            {
                _msgKayitBasariliBtnMsg = value;
                OnPropertyChanged("MsgKayitBasariliBtnMsg");
            }
        }



        /// <summary>
        /// These are the save failure texts. The caption ends in ..! and the title is Dikkat!!,
        /// matching the other failure dialogs in this class.
        /// </summary>
        public string MsgKayitBasarisizCaption
        {
            get { return _msgKayitBasarisizCaption; }
            set
            {
                _msgKayitBasarisizCaption = value;
                OnPropertyChanged("MsgKayitBasarisizCaption");
            }
        }

        public string MsgKayitBasarisizTitle
        {
            get { return _msgKayitBasarisizTitle; }
            set
            {
                _msgKayitBasarisizTitle = value;
                OnPropertyChanged("MsgKayitBasarisizTitle");
            }
        }

        public string MsgKayitBasarisizBtnMsg
        {
            get { return _msgKayitBasarisizBtnMsg; }
            set
            {
                _msgKayitBasarisizBtnMsg = value;
                OnPropertyChanged("MsgKayitBasarisizBtnMsg");
            }
        }
        /// <summary>
        /// The delete confirmation is one question caption and three option labels: close,
        /// yes-delete and no-keep. Unlike the trios it has no Title or BtnMsg. The yes and no
        /// defaults spell out the outcome in full rather than a bare yes or no.
        /// </summary>
        public string MsgKayitSilmeEminmisinCaption
        {
            get { return _msgKayitSilmeEminmisinCaption; }
            set
            {
                _msgKayitSilmeEminmisinCaption = value;
                OnPropertyChanged("MsgKayitSilmeEminmisinCaption");
            }
        }

        public string MsgKayitSilmeEminmisinKapat
        {
            get { return _msgKayitSilmeEminmisinKapat; }
            set
            {
                _msgKayitSilmeEminmisinKapat = value;
                OnPropertyChanged("MsgKayitSilmeEminmisinKapat");
            }
        }

        public string MsgKayitSilmeEminmisinEvet
        {
            get { return _msgKayitSilmeEminmisinEvet; }
            set
            {
                _msgKayitSilmeEminmisinEvet = value;
                OnPropertyChanged("MsgKayitSilmeEminmisinEvet");
            }
        }

        public string MsgKayitSilmeEminmisinHayir
        {
            get { return _msgKayitSilmeEminmisinHayir; }
            set
            {
                _msgKayitSilmeEminmisinHayir = value;
                OnPropertyChanged("MsgKayitSilmeEminmisinHayir");
            }
        }

        /// <summary>
        /// These are the delete success texts, shown under the same Bilgi title and OK button as a
        /// successful save.
        /// </summary>
        public string MsgKayitSilindiBasariliCaption
        {
            get { return _msgKayitSilindiBasariliCaption; }
            set
            {
                _msgKayitSilindiBasariliCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasariliCaption");
            }
        }

        public string MsgKayitSilindiBasariliTitle
        {
            get { return _msgKayitSilindiBasariliTitle; }
            set
            {
                _msgKayitSilindiBasariliTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasariliTitle");
            }
        }

        public string MsgKayitSilindiBasariliBtnMsg
        {
            get { return _msgKayitSilindiBasariliBtnMsg; }
            set
            {
                _msgKayitSilindiBasariliBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasariliBtnMsg");
            }
        }
        /// <summary>
        /// These are the delete failure texts, styled like the save failure trio with a Dikkat!!
        /// title.
        /// </summary>
        public string MsgKayitSilindiBasarisizCaption
        {
            get { return _msgKayitSilindiBasarisizCaption; }
            set
            {
                _msgKayitSilindiBasarisizCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizCaption");
            }
        }

        public string MsgKayitSilindiBasarisizTitle
        {
            get { return _msgKayitSilindiBasarisizTitle; }
            set
            {
                _msgKayitSilindiBasarisizTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizTitle");
            }
        }

        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get { return _msgKayitSilindiBasarisizBtnMsg; }
            set
            {
                _msgKayitSilindiBasarisizBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizBtnMsg");
            }
        }
        /// <summary>
        /// The default caption says the record was not found and the page is being refreshed. The
        /// text itself triggers no refresh; it only describes one.
        /// </summary>
        public string MsgMenuDeleteKayitBulunamadiCaption
        {
            get { return _msgMenuDeleteKayitBulunamadiCaption; }
            set
            {
                _msgMenuDeleteKayitBulunamadiCaption = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiCaption");
            }
        }

        public string MsgMenuDeleteKayitBulunamadiTitle
        {
            get { return _msgMenuDeleteKayitBulunamadiTitle; }
            set
            {
                _msgMenuDeleteKayitBulunamadiTitle = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiTitle");
            }
        }

        public string MsgMenuDeleteKayitBulunamadiBtnMsg
        {
            get { return _msgMenuDeleteKayitBulunamadiBtnMsg; }
            set
            {
                _msgMenuDeleteKayitBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgMenuDeleteKayitBulunamadiBtnMsg");
            }
        }



        /// <summary>
        /// MsgScanTitle stands alone with no caption or button partner. Its default asks the user
        /// to scan a barcode.
        /// </summary>
        public string MsgScanTitle
        {
            get { return _msgScanTitle; }
            set
            {
                _msgScanTitle = value;
                OnPropertyChanged("MsgScanTitle");
            }
        }
        /// <summary>
        /// The product-not-found trio. It is the companion message to the scan prompt, with a
        /// warning title and OK button.
        /// </summary>
        public string MsgScanUrunBulunamadiCaption
        {
            get { return _msgScanUrunBulunamadiCaption; }
            set
            {
                _msgScanUrunBulunamadiCaption = value;
                OnPropertyChanged("MsgScanUrunBulunamadiCaption");
            }
        }

        public string MsgScanUrunBulunamadiTitle
        {
            get { return _msgScanUrunBulunamadiTitle; }
            set
            {
                _msgScanUrunBulunamadiTitle = value;
                OnPropertyChanged("MsgScanUrunBulunamadiTitle");
            }
        }

        public string MsgScanUrunBulunamadiBtnMsg
        {
            get { return _msgScanUrunBulunamadiBtnMsg; }
            set
            {
                _msgScanUrunBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgScanUrunBulunamadiBtnMsg");
            }
        }

        /// <summary>
        /// These are generic error dialog texts. The defaults are fixed wording and carry no detail
        /// about any particular error.
        /// </summary>
        public string MsgExceptionCaption
        {
            get { return _msgExceptionCaption; }
            set
            {
                _msgExceptionCaption = value;
                OnPropertyChanged("MsgExceptionCaption");
            }
        }

        public string MsgExceptionTitle
        {
            get { return _msgExceptionTitle; }
            set
            {
                _msgExceptionTitle = value;
                OnPropertyChanged("MsgExceptionTitle");
            }
        }

        public string MsgExceptionBtnMsg
        {
            get { return _msgExceptionBtnMsg; }
            set
            {
                _msgExceptionBtnMsg = value;
                OnPropertyChanged("MsgExceptionBtnMsg");
            }
        }

        /// <summary>
        /// This asks whether all lots of the batch should be added. It offers three exits, cancel,
        /// yes and no, so a caller can tell cancelling apart from declining.
        /// </summary>
        public string MsgPartiyeAitTumLotlarCaption
        {
            get { return _msgPartiyeAitTumLotlarCaption; }
            set
            {
                _msgPartiyeAitTumLotlarCaption = value;
                OnPropertyChanged("MsgPartiyeAitTumLotlarCaption");
            }
        }

        public string MsgPartiyeAitTumLotlarCancel
        {
            get { return _msgPartiyeAitTumLotlarCancel; }
            set
            {
                _msgPartiyeAitTumLotlarCancel = value;
                OnPropertyChanged("MsgPartiyeAitTumLotlarCancel");
            }
        }

        public string MsgPartiyeAitTumLotlarBtnMsgEvet
        {
            get { return _msgPartiyeAitTumLotlarBtnMsgEvet; }
            set
            {
                _msgPartiyeAitTumLotlarBtnMsgEvet = value;
                OnPropertyChanged("MsgPartiyeAitTumLotlarBtnMsgEvet");
            }
        }

        public string MsgPartiyeAitTumLotlarBtnMsgHayir
        {
            get { return _msgPartiyeAitTumLotlarBtnMsgHayir; }
            set
            {
                _msgPartiyeAitTumLotlarBtnMsgHayir = value;
                OnPropertyChanged("MsgPartiyeAitTumLotlarBtnMsgHayir");
            }
        }
        /// <summary>
        /// The printer choice texts are a caption and a cancel label. There is no confirm label,
        /// and no printer names are held here.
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

        public string MsgPrintSecimVazgec
        {
            get { return _msgPrintSecimVazgec; }
            set
            {
                _msgPrintSecimVazgec = value;
                OnPropertyChanged("MsgPrintSecimVazgec");
            }
        }


        /// <summary>
        /// The print question offers cancel, yes and no, the same three-way shape as the batch lot
        /// question.
        /// </summary>
        public string MsgPrintSoruCaption
        {
            get { return _msgPrintSoruCaption; }
            set
            {
                _msgPrintSoruCaption = value;
                OnPropertyChanged("MsgPrintSoruCaption");
            }
        }

        public string MsgPrintSoruVazgec
        {
            get { return _msgPrintSoruVazgec; }
            set
            {
                _msgPrintSoruVazgec = value;
                OnPropertyChanged("MsgPrintSoruVazgec");
            }
        }

        public string MsgPrintSoruEvet
        {
            get { return _msgPrintSoruEvet; }
            set
            {
                _msgPrintSoruEvet = value;
                OnPropertyChanged("MsgPrintSoruEvet");
            }
        }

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
        /// The default caption says a document that hasn't been saved can't be printed. As with
        /// MsgPartiLotListedeMevcutBtn, the button property ends in Btn, not BtnMsg.
        /// </summary>
        public string MsgPrintKayitliOlmayanCaption
        {
            get { return _msgPrintKayitliOlmayanCaption; }
            set
            {
                _msgPrintKayitliOlmayanCaption = value;
                OnPropertyChanged("MsgPrintKayitliOlmayanCaption");
            }
        }

        public string MsgPrintKayitliOlmayanTitle
        {
            get { return _msgPrintKayitliOlmayanTitle; }
            set
            {
                _msgPrintKayitliOlmayanTitle = value;
                OnPropertyChanged("MsgPrintKayitliOlmayanTitle");
            }
        }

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
        /// This is the retail invoice type label, kept apart from the other three FaturaTip labels
        /// but backed by a field in the same block as them.
        /// </summary>
        public string FaturaTipiPerakendeFatura
        {
            get { return _faturaTipiPerakendeFatura; }
            set
            {
                _faturaTipiPerakendeFatura = value;
                OnPropertyChanged("FaturaTipiPerakendeFatura");
            }
        }

        /// <summary>
        /// This is the service search prompt; its default follows the code / name wording of the
        /// stock search prompt.
        /// </summary>
        public string HizmetKodunaGoreAra
        {
            get { return _hizmetKodunaGoreAra; }
            set
            {
                _hizmetKodunaGoreAra = value;
                OnPropertyChanged("HizmetKodunaGoreAra");
            }
        }

        /// <summary>
        /// This is the expense search prompt, worded like the service prompt above.
        /// </summary>
        public string MasrafKodunaGoreAra
        {
            get { return _masrafKodunaGoreAra; }
            set
            {
                _masrafKodunaGoreAra = value;
                OnPropertyChanged("MasrafKodunaGoreAra");
            }
        }

        /// <summary>
        /// Normal and Iade are a pair of plain labels, whose defaults are Normal and İade. Each has
        /// its own field near the end of the fields region.
        /// </summary>
        public string Normal 
        {
            get { return _normal; }
            set
            {
                _normal = value;
                OnPropertyChanged("Normal");
            }
        }
        public string Iade
        {
            get { return _iade; }
            set
            {
                _iade = value;
                OnPropertyChanged("Iade");
            }
        }
        #endregion
        #region fields
        /// <summary>
        /// Field initialisers run as an instance is built, before any setter can be called, so
        /// these literals are the values every property returns until replaced. The Turkish letters
        /// (ı, ş, ğ, İ and others) are written directly in the literals, so the source file must
        /// stay in an encoding that keeps them.
        /// </summary>
        private string _faturaTipAlisFaturasi = "Alış Faturası";
        private string _faturaTipIhracKayitliFatura = "İhraç Kayıtlı Fatura";
        private string _faturaTipiIthalatFaturasi = "İthalat Faturası";
        private string _faturaTipiPerakendeFatura = "Perakende Fatura";
        private string _stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        private string _anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        private string _altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        private string _markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        private string _reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        private string _barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        private string _hizmetKodunaGoreAra = "Hizmet Kod / İsmine Göre Ara";
        private string _masrafKodunaGoreAra = "Masraf Kod / İsmine Göre Ara";

        /// <summary>
        /// Each dialog has its own title and button fields, even where the text repeats across
        /// dialogs. Changing one Tamam or Uyarı changes only that dialog.
        /// </summary>
        private string _msgEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        private string _msgEvrakSiraTitle = "Uyarı";
        private string _msgEvrakSiraBtnMsg = "Tamam";

        private string _msgCariSecimCaption = "Lütfen Cari Seçimi Yapınız";
        private string _msgCariSecimTitle = "Uyarı";
        private string _msgCariSecimBtnMsg = "Tamam";

        private string _msgDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        private string _msgsDepoSecimTitle = "Uyarı";
        private string _msgsDepoSecimBtnMsg = "Tamam";

        /// <summary>
        /// This default asks for an export code, unlike the warehouse selection text. The property
        /// exists separately, so it can be given its own text without affecting the warehouse dialog.
        /// </summary>
        private string _msgIhracatKodSecimCaption = "Lütfen İhracat Kodu Seçimi Yapınız";
        private string _msgIhracatKodSecimTitle = "Uyarı";
        private string _msgIhracatKodSecimBtnMsg = "Tamam";

        /// <summary>
        /// The trailing ..! and the double exclamation in the title are part of the stored text and
        /// reach the screen as written.
        /// </summary>
        private string _msgMikroyaGonderildiCaption = "Bu Kayıt Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        private string _msgMikroyaGonderildiTitle = "Dikkat!!";
        private string _msgMikroyaGonderildiBtnMsg = "Tamam";

        /// <summary>
        /// The four row-menu defaults are a question and three action labels. Only the question
        /// ends in a question mark, because it is the one meant as the menu prompt.
        /// </summary>
        private string _seciliSatirMessage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        private string _seciliSatirKapat = "Kapat";
        private string _seciliSatirDuzenle = "Seçili Satırı Düzenle";
        private string _seciliSatirSil = "Seçili Satırı Sil";

        private string _msgStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        private string _msgStokListBosTitle = "Bilgi";
        private string _msgStokListBosBtnMsg = "Tamam";

        private string _msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        private string _msgKayitBasariliTitle = "Bilgi";
        private string _msgKayitBasariliBtnMsg = "Tamam";

        private string _msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        private string _msgKayitBasarisizTitle = "Dikkat!!";
        private string _msgKayitBasarisizBtnMsg = "Tamam";

        /// <summary>
        /// The yes and no defaults repeat the word for record so each button reads as a complete
        /// choice on its own.
        /// </summary>
        private string _msgKayitSilmeEminmisinCaption = "Kaydı Silmek İstediğinizden Emin misiniz ?";
        private string _msgKayitSilmeEminmisinKapat = "Kapat";
        private string _msgKayitSilmeEminmisinEvet = "Evet Kayıt Silinsin";
        private string _msgKayitSilmeEminmisinHayir = "Hayır Kayıt Silinmesin";

        private string _msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        private string _msgKayitSilindiBasariliTitle = "Bilgi";
        private string _msgKayitSilindiBasariliBtnMsg = "Tamam";

        private string _msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        private string _msgKayitSilindiBasarisizTitle = "Dikkat!!";
        private string _msgKayitSilindiBasarisizBtnMsg = "Tamam";

        private string _msgMenuDeleteKayitBulunamadiCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        private string _msgMenuDeleteKayitBulunamadiTitle = "Dikkat!!";
        private string _msgMenuDeleteKayitBulunamadiBtnMsg = "Tamam";

        /// <summary>
        /// The scan prompt and the product-not-found texts are declared together, matching their
        /// pairing in the properties.
        /// </summary>
        private string _msgScanTitle = "Barkod Okutunuz..!";
        private string _msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        private string _msgScanUrunBulunamadiTitle = "Uyarı";
        private string _msgScanUrunBulunamadiBtnMsg = "Tamam";

        /// <summary>
        /// The apostrophe in Lot'ların sits inside a double-quoted literal, so it needs no
        /// escaping.
        /// </summary>
        private string _msgPartiyeAitTumLotlarCaption = "Partiye Ait Tüm Lot'ların Eklenmesini İstiyormusunuz.?";
        private string _msgPartiyeAitTumLotlarCancel = "Vazgeç";
        private string _msgPartiyeAitTumLotlarBtnMsgEvet = "Evet";
        private string _msgPartiyeAitTumLotlarBtnMsgHayir = "Hayır";

        private string _msgPrintSecimCaption = "Yazıcılar";
        private string _msgPrintSecimVazgec = "Vazgeç";

        private string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";
        private string _msgPrintSoruVazgec = "Vazgeç";
        private string _msgPrintSoruEvet = "Evet";
        private string _msgPrintSoruHayir = "Hayır";

        private string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";
        /// <summary>
        /// This title uses Dikkat.!! with a dot, while other titles use Dikkat!!. Code that
        /// compares title text would have to allow for both spellings.
        /// </summary>
        private string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";
        private string _msgPrintKayitliOlmayanBtn = "Tamam";

        private string _msgExceptionCaption = "Hata Oluştu";
        private string _msgExceptionTitle = "Hata!!";
        private string _msgExceptionBtnMsg = "Tamam";

        private string _msgPartiLotListedeMevcutCaption = "Parti Lot Listede Mevcut Bir Daha Ekleyemezsiniz.!!";
        private string _msgPartiLotListedeMevcutTitle = "Dikkat.!!";
        private string _msgPartiLotListedeMevcutBtn = "Tamam";

        /// <summary>
        /// Plain defaults for the Normal and Iade pair; Normal is the same word in its default as
        /// in its property name.
        /// </summary>
        private string _normal = "Normal";
        private string _iade = "İade";
        #endregion
    }
}

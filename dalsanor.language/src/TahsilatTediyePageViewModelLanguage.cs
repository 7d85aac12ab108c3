/*
 * Holds display text as settable string properties that raise change notifications, so anything
 * subscribed to an instance learns of a new value as soon as it is assigned. Each property is
 * backed by a private field whose initializer supplies the default Turkish wording, and each
 * setter stores the value and then calls OnPropertyChanged, which fires PropertyChanged with that
 * property's own name. Most of the properties form caption, title and button-text triples; the
 * rest are single labels for document kinds, selected-row actions and print prompts. No member
 * reads another, so the properties can be set in any order and any subset can be left at its
 * default.
 */
using System;
using System.ComponentModel;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Every instance carries its own copy of each string and there is no static state, so
    /// overriding text on one instance leaves other instances unchanged. Although the backing
    /// fields are declared at the end, their initializers run before any property can be read, so a
    /// fresh instance already returns the defaults.
    /// </summary>
    public class TahsilatTediyePageViewModelLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// No setter compares the new value with the old one, so assigning the same text again
        /// still raises PropertyChanged; null is stored as given, and a listener then reads null
        /// back.
        /// </summary>
        public string MsgMikroyaGonderildiCaption
        {
            get => msgMikroyaGonderildiCaption;
            // The field is written before the event fires, so a handler that reads the property
            // inside its callback already sees the new text; with the two statements swapped,
            // listeners would read the stale value.
            set {msgMikroyaGonderildiCaption = value; OnPropertyChanged(); }
        }

        public string MsgMikroyaGonderildiTitle
        {
            get => msgMikroyaGonderildiTitle;
            set {msgMikroyaGonderildiTitle = value; OnPropertyChanged();}
        }

        public string MsgMikroyaGonderildiBtnMsg
        {
            get => msgMikroyaGonderildiBtnMsg;
            set {msgMikroyaGonderildiBtnMsg = value; OnPropertyChanged();}
        }

        /// <summary>
        /// Caption, title and button text for the message whose default caption is "Kayıt İşlemi
        /// Başarılı"; the three properties are independent, so changing the caption leaves the
        /// title and button text at their defaults.
        /// </summary>
        public string MsgKayitBasariliCaption
        {
            get => msgKayitBasariliCaption;
            set {msgKayitBasariliCaption = value; OnPropertyChanged();}
        }

        public string MsgKayitBasariliTitle
        {
            get => msgKayitBasariliTitle;
            set {msgKayitBasariliTitle = value; OnPropertyChanged();}
        }

        public string MsgKayitBasariliBtnMsg
        {
            get => msgKayitBasariliBtnMsg;
            set {msgKayitBasariliBtnMsg = value; OnPropertyChanged();}
        }

        /// <summary>
        /// Same three-part shape as the success texts above, but with "Hata!!" as the default title
        /// rather than "Bilgi".
        /// </summary>
        public string MsgKayitBasarisizCaption
        {
            get => msgKayitBasarisizCaption;
            set {msgKayitBasarisizCaption = value; OnPropertyChanged();}
        }

        public string MsgKayitBasarisizTitle
        {
            get => msgKayitBasarisizTitle;
            set {msgKayitBasarisizTitle = value; OnPropertyChanged();}
        }

        public string MsgKayitBasarisizBtnMsg
        {
            get => msgKayitBasarisizBtnMsg;
            set {msgKayitBasarisizBtnMsg = value; OnPropertyChanged();}
        }

        /// <summary>
        /// This multi-line setter form behaves exactly like the one-line form above: assign, then
        /// notify with the property name.
        /// </summary>
        public string MsgKayitListBosCaption
        {
            get => msgKayitListBosCaption;
            set
            {
                msgKayitListBosCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitListBosTitle
        {
            get => msgKayitListBosTitle;
            set
            {
                msgKayitListBosTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitListBosBtnMsg
        {
            get => msgKayitListBosBtnMsg;
            set
            {
                msgKayitListBosBtnMsg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Success and failure texts for deletion are separate triples, so each outcome can be
        /// reworded without touching the other.
        /// </summary>
        public string MsgKayitSilmeBasariliCaption
        {
            get => msgKayitSilmeBasariliCaption;
            set
            {
                msgKayitSilmeBasariliCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitSilmeBasariliTitle
        {
            get => msgKayitSilmeBasariliTitle;
            set
            {
                msgKayitSilmeBasariliTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitSilmeBasariliBtnMsg
        {
            get => msgKayitSilmeBasariliBtnMsg;
            set
            {
                msgKayitSilmeBasariliBtnMsg = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitSilmeBasarisizCaption
        {
            get => msgKayitSilmeBasarisizCaption;
            set
            {
                msgKayitSilmeBasarisizCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitSilmeBasarisizTitle
        {
            get => msgKayitSilmeBasarisizTitle;
            set
            {
                msgKayitSilmeBasarisizTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitSilmeBasarisizBtnMsg
        {
            get => msgKayitSilmeBasarisizBtnMsg;
            set
            {
                msgKayitSilmeBasarisizBtnMsg = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// The default caption "Kayıt Bulunamadı Sayfa Yenileniyor..!!" is plain text only; nothing
        /// in this class refreshes anything when the value is read or set.
        /// </summary>
        public string MsgKayitBulunamadiSayfaYenileniyorCaption
        {
            get => msgKayitBulunamadiSayfaYenileniyorCaption;
            set
            {
                msgKayitBulunamadiSayfaYenileniyorCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitBulunamadiSayfaYenileniyorTitle
        {
            get => msgKayitBulunamadiSayfaYenileniyorTitle;
            set
            {
                msgKayitBulunamadiSayfaYenileniyorTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitBulunamadiSayfaYenileniyorBtnMsg
        {
            get=> msgKayitBulunamadiSayfaYenileniyorBtnMsg;
            set
            {
                msgKayitBulunamadiSayfaYenileniyorBtnMsg = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// The "greater than zero" wording is only the message text; no check on a sequence number
        /// happens here, and any such rule lives in whatever code shows this message.
        /// </summary>
        public string MsgEvrakSiraNoBuyukSifirCaption
        {
            get => msgEvrakSiraNoBuyukSifirCaption;
            set
            {
                msgEvrakSiraNoBuyukSifirCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgEvrakSiraNoBuyukSifirTitle
        {
            get => msgEvrakSiraNoBuyukSifirTitle;
            set
            {
                msgEvrakSiraNoBuyukSifirTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgEvrakSiraNoBuyukSifirBtnMsg
        {
            get => msgEvrakSiraNoBuyukSifirBtnMsg;
            set
            {
                msgEvrakSiraNoBuyukSifirBtnMsg = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Like every triple here, the default button text is "Tamam"; replacing it on one triple
        /// does not change the button text of the others.
        /// </summary>
        public string MsgCariSecimiCaption
        {
            get => msgCariSecimiCaption;
            set
            {
                msgCariSecimiCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgCariSecimiTitle
        {
            get => msgCariSecimiTitle;
            set
            {
                msgCariSecimiTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgCariSecimiBtnMsg
        {
            get => msgCariSecimiBtnMsg;
            set
            {
                msgCariSecimiBtnMsg = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// The document-kind labels from here to EvrakCinsiFirmaKrediKarti are seven independent
        /// strings; setting one raises PropertyChanged only for that label's name.
        /// </summary>
        public string EvrakCinsiNakit
        {
            get => evrakCinsiNakit;
            set
            {
                evrakCinsiNakit = value;
                OnPropertyChanged();
            }
        }

        public string EvrakCinsiMusteriCeki
        {
            get => evrakCinsiMusteriCeki;
            set
            {
                evrakCinsiMusteriCeki = value;
                OnPropertyChanged();
            }
        }

        public string EvrakCinsiMusteriSenedi
        {
            get => evrakCinsiMusteriSenedi;
            set
            {
                evrakCinsiMusteriSenedi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Backed by evrakCinsiKrediKarti, whose default is "Müşteri Kredi Kartı"; the firm-side
        /// card label is the separate EvrakCinsiFirmaKrediKarti below.
        /// </summary>
        public string EvrakCinsiKrediKarti
        {
            get => evrakCinsiKrediKarti;
            set
            {
                evrakCinsiKrediKarti = value;
                OnPropertyChanged();
            }
        }

        public string EvrakCinsiFirmaCeki
        {
            get => evrakCinsiFirmaCeki;
            set
            {
                evrakCinsiFirmaCeki = value;
                OnPropertyChanged();
            }
        }

        public string EvrakCinsiFirmaSenedi
        {
            get => evrakCinsiFirmaSenedi;
            set
            {
                evrakCinsiFirmaSenedi = value;
                OnPropertyChanged();
            }
        }

        public string EvrakCinsiFirmaKrediKarti
        {
            get => evrakCinsiFirmaKrediKarti;
            set
            {
                evrakCinsiFirmaKrediKarti = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// The blank line inside this setter has no effect; the setter stores the value and
        /// notifies, like every other setter.
        /// </summary>
        public string MsgKasaBankaSecimiCaption
        {
            get => msgKasaBankaSecimiCaption;
            set
            {
                
                msgKasaBankaSecimiCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgKasaBankaSecimiTitle
        {
            get => msgKasaBankaSecimiTitle;
            set
            {
                msgKasaBankaSecimiTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgKasaBankaSecimiBtnMsg
        {
            get => msgKasaBankaSecimiBtnMsg;
            set
            {
                msgKasaBankaSecimiBtnMsg = value;
                OnPropertyChanged();
            }
        }




        /// <summary>
        /// Text only, like MsgEvrakSiraNoBuyukSifir above: the class holds the wording for the
        /// amount rule but never checks an amount.
        /// </summary>
        public string MsgTutarSifirdanBuyukCaption
        {
            get => msgTutarSifirdanBuyukCaption;
            set
            {
                msgTutarSifirdanBuyukCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgTutarSifirdanBuyukTitle
        {
            get => msgTutarSifirdanBuyukTitle;
            set
            {
                msgTutarSifirdanBuyukTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgTutarSifirdanBuyukBtnMsg
        {
            get => msgTutarSifirdanBuyukBtnMsg;
            set
            {
                msgTutarSifirdanBuyukBtnMsg = value;
                OnPropertyChanged();
            }
        }



        /// <summary>
        /// A prompt plus three option labels (close, edit, delete) that share no state, so each can
        /// be relabelled on its own.
        /// </summary>
        public string MsgSeciliSatirNeYapmakIstersiniz
        {
            get=>msgSeciliSatirNeYapmakIstersiniz;
            set
            {
                msgSeciliSatirNeYapmakIstersiniz = value;
                OnPropertyChanged();
            }
        }

        public string MsgSeciliSatirKapat
        {
            get => msgSeciliSatirKapat;
            set
            {
                msgSeciliSatirKapat = value;
                OnPropertyChanged();
            }
        }

        public string MsgSeciliSatirDuzenle
        {
            get=>msgSeciliSatirDuzenle;
            set
            {
                msgSeciliSatirDuzenle = value;
                OnPropertyChanged();
            }
        }

        public string MsgSeciliSatirSil
        {
            get => msgSeciliSatirSil;
            set
            {
                msgSeciliSatirSil = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Two more document-kind labels, kept apart from the seven payment-kind labels above, with
        /// their defaults in the evrakCinsi fields near the end.
        /// </summary>
        public string EvrakCinsiTahsilatMakbuzu
        {
            get => evrakCinsiTahsilatMakbuzu;
            set {evrakCinsiTahsilatMakbuzu = value; OnPropertyChanged();}
        }

        public string EvrakCinsiTediyeMakbuzu
        {
            get=>evrakCinsiTediyeMakbuzu;
            set
            {
                evrakCinsiTediyeMakbuzu = value;
                OnPropertyChanged();
            }
        }

        #region Yazdırma Scene Disturb

        /// <summary>
        /// Unlike the rest of the class, the print texts use underscore-prefixed backing fields;
        /// renaming one means updating both its getter and its setter.
        /// </summary>
        public string MsgPrintSoruCaption
        {
            get => _msgPrintSoruCaption;
            set { _msgPrintSoruCaption = value; OnPropertyChanged(); }
        }

        public string MsgPrintSoruVazgec
        {
            get => _msgPrintSoruVazgec;
            set { _msgPrintSoruVazgec = value; OnPropertyChanged(); }
        }

        public string MsgPrintSoruEvet
        {
            get => _msgPrintSoruEvet;
            set { _msgPrintSoruEvet = value; OnPropertyChanged(); }
        }

        public string MsgPrintSoruHayir
        {
            get => _msgPrintSoruHayir;
            set { _msgPrintSoruHayir = value; OnPropertyChanged(); }
        }
        
        /// <summary>
        /// Only two texts exist for the printer choice, a caption defaulting to "Yazıcılar" and a
        /// cancel label; no other option labels are held here.
        /// </summary>
        public string MsgPrintSecimCaption
        {
            get => _msgPrintSecimCaption;
            set { _msgPrintSecimCaption = value; OnPropertyChanged(); }
        }

        public string MsgPrintSecimVazgec
        {
            get => _msgPrintSecimVazgec;
            set { _msgPrintSecimVazgec = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Standard caption, title and button triple for the print-related warning, defaulting to
        /// "Dikkat.!!" and "Tamam".
        /// </summary>
        public string MsgPrintKayitliOlmayanCaption
        {
            get => _msgPrintKayitliOlmayanCaption;
            set { _msgPrintKayitliOlmayanCaption = value; OnPropertyChanged(); }
        }


        public string MsgPrintKayitliOlmayanTitle
        {
            get => _msgPrintKayitliOlmayanTitle;
            set { _msgPrintKayitliOlmayanTitle = value; OnPropertyChanged(); }
        }

        public string MsgPrintKayitliOlmayanBtn
        {
            get => _msgPrintKayitliOlmayanBtn;
            set { _msgPrintKayitliOlmayanBtn = value; OnPropertyChanged(); }
        }

        #endregion

        /// <summary>
        /// General error triple; the default caption "Hata Oluştu" is fixed text and includes no
        /// exception details.
        /// </summary>
        public string MsgExceptionCaption
        {
            get => msgExceptionCaption;
            set { msgExceptionCaption = value; OnPropertyChanged(); }
        }

        public string MsgExceptionTitle
        {
            get => msgExceptionTitle;
            set { msgExceptionTitle = value; OnPropertyChanged(); }
        }

        public string MsgExceptionBtnMsg
        {
            get => msgExceptionBtnMsg;
            set { msgExceptionBtnMsg = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Permission texts for deletion and for editing are separate triples with parallel
        /// defaults, so each can be reworded on its own.
        /// </summary>
        public string MsgKayitSilmeYetkiCaption
        {
            get => msgKayitSilmeYetkiCaption;
            set
            {
                msgKayitSilmeYetkiCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitSilmeYetkiTitle
        {
            get => msgKayitSilmeYetkiTitle;
            set
            {
                msgKayitSilmeYetkiTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitSilmeYetkiBtnMsg
        {
            get => msgKayitSilmeYetkiBtnMsg;
            set
            {
                msgKayitSilmeYetkiBtnMsg = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitDuzeltmeYetkiCaption
        {
            get => msgKayitDuzeltmeYetkiCaption;
            set
            {
                msgKayitDuzeltmeYetkiCaption = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitDuzeltmeYetkiTitle
        {
            get => msgKayitDuzeltmeYetkiTitle;
            set
            {
                msgKayitDuzeltmeYetkiTitle = value;
                OnPropertyChanged();
            }
        }

        public string MsgKayitDuzeltmeYetkiBtnMsg
        {
            get => msgKayitDuzeltmeYetkiBtnMsg;
            set
            {
                msgKayitDuzeltmeYetkiBtnMsg = value;
                OnPropertyChanged();
            }
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Listeners subscribe here; a binding or handler identifies a change by the string name in
        /// the event args, so renaming any property changes that string and a listener filtering on
        /// the old name would stop matching.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The caller's member name is filled in automatically, so setting MsgCariSecimiTitle
        /// raises the event with "MsgCariSecimiTitle" rather than the field name
        /// msgCariSecimiTitle. Being protected virtual, it can be overridden or called from a
        /// subclass with an explicit name; passing null or an empty string is the usual
        /// INotifyPropertyChanged signal that all properties changed.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            // The null-conditional Invoke reads the delegate once, so with no subscribers the call
            // does nothing, and an unsubscribe on another thread cannot cause a null dereference
            // between the check and the call. Handlers run synchronously on the thread that called
            // the setter.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        /// <summary>
        /// Field initializers are the only source of default text; there is no constructor or
        /// loader here, so changing a default means editing these literals.
        /// </summary>
        private string msgMikroyaGonderildiCaption = "Mikroya Gönderilen Evrak Üzerinde Düzenleme Yapılamaz..!";
        private string msgMikroyaGonderildiTitle = "Dikkat!!";
        private string msgMikroyaGonderildiBtnMsg = "Tamam";
        private string msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        private string msgKayitBasariliTitle = "Bilgi";
        private string msgKayitBasariliBtnMsg = "Tamam";
        
        /// <summary>
        /// Permission message defaults, declared here in the middle of the save-result fields;
        /// declaration order has no effect on the values or on the order of the properties above.
        /// </summary>
        private string msgKayitSilmeYetkiCaption = "Kayıt Silme Yetkiniz Bulunmuyor.!";
        private string msgKayitSilmeYetkiTitle = "Dikkat.!!";
        private string msgKayitSilmeYetkiBtnMsg = "Tamam";
        private string msgKayitDuzeltmeYetkiCaption = "Kayıt Düzeltme Yetkiniz Bulunmuyor.!";
        private string msgKayitDuzeltmeYetkiTitle = "Dikkat.!!";
        private string msgKayitDuzeltmeYetkiBtnMsg = "Tamam";
        
        /// <summary>
        /// Defaults for the failure, empty-document and deletion message triples, each ending in
        /// the "Tamam" button text.
        /// </summary>
        private string msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        private string msgKayitBasarisizTitle = "Hata!!";
        private string msgKayitBasarisizBtnMsg = "Tamam";
        private string msgKayitListBosCaption = "İşlem Yapılmayan Evrak Kayıt Edilemez";
        private string msgKayitListBosTitle = "Bilgi";
        private string msgKayitListBosBtnMsg = "Tamam";
        private string msgKayitSilmeBasariliCaption = "Kayıt Silindi";
        private string msgKayitSilmeBasariliTitle = "Bilgi";
        private string msgKayitSilmeBasariliBtnMsg = "Tamam";
        private string msgKayitSilmeBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        private string msgKayitSilmeBasarisizTitle = "Bilgi";
        private string msgKayitSilmeBasarisizBtnMsg = "Tamam";
        
        /// <summary>
        /// Default triple backing MsgKayitBulunamadiSayfaYenileniyorCaption, Title and BtnMsg.
        /// </summary>
        private string msgKayitBulunamadiSayfaYenileniyorCaption = "Kayıt Bulunamadı Sayfa Yenileniyor..!!";
        private string msgKayitBulunamadiSayfaYenileniyorTitle = "Dikkat!!";
        private string msgKayitBulunamadiSayfaYenileniyorBtnMsg = "Tamam";
        
        
        /// <summary>
        /// Defaults for the sequence-number and account-selection warnings, both titled "Uyarı".
        /// </summary>
        private string msgEvrakSiraNoBuyukSifirCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır.";
        private string msgEvrakSiraNoBuyukSifirTitle = "Uyarı";
        private string msgEvrakSiraNoBuyukSifirBtnMsg = "Tamam";
        private string msgCariSecimiCaption = "Lütfen Cari Seçimi Yapınız";
        private string msgCariSecimiTitle = "Uyarı";
        private string msgCariSecimiBtnMsg = "Tamam";
        
        // Evrak Cins String komponenti İçerikleri
        private string evrakCinsiNakit = "Nakit";
        /// <summary>
        /// Defaults for the payment-kind labels, in the same order as their properties above.
        /// </summary>
        private string evrakCinsiMusteriCeki = "Müşteri Çeki";
        private string evrakCinsiMusteriSenedi = "Müşteri Senedi";
        private string evrakCinsiKrediKarti = "Müşteri Kredi Kartı";
        private string evrakCinsiFirmaCeki = "Firma Çeki";
        private string evrakCinsiFirmaSenedi = "Firma Senedi";
        private string evrakCinsiFirmaKrediKarti = "Firma Kredi Kartı";
        
        // Kasa Banka Komponenti İçerikleri
        private string msgKasaBankaSecimiCaption = "Lütfen Kasa Banka Kodu Seçimi Yapınız..!";
        /// <summary>
        /// Defaults for the cash/bank selection warning triple.
        /// </summary>
        private string msgKasaBankaSecimiTitle = "Uyarı";
        private string msgKasaBankaSecimiBtnMsg = "Tamam";
        
        // Tutar Satırı Komponenti İçerikleri
        private string msgTutarSifirdanBuyukCaption = "Tutar Sıfırdan Büyük Bir Değer Olmalıdır.";
        /// <summary>
        /// Defaults for the amount warning triple.
        /// </summary>
        private string msgTutarSifirdanBuyukTitle = "Uyarı";
        private string msgTutarSifirdanBuyukBtnMsg = "Tamam";
        
        // Button Tıklama Scene Disturb
        private string msgSeciliSatirNeYapmakIstersiniz = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        /// <summary>
        /// Option labels offered alongside the selected-row prompt defined just above.
        /// </summary>
        private string msgSeciliSatirKapat = "Kapat";
        private string msgSeciliSatirDuzenle = "Seçili Satırı Düzenle";
        private string msgSeciliSatirSil = "Seçili Satırı Sil";
        
        // Evrak Cinsi
        private string evrakCinsiTahsilatMakbuzu = "Tahsilat Makbuzu";
        /// <summary>
        /// Default label for EvrakCinsiTediyeMakbuzu, paired with the collection receipt label
        /// above it.
        /// </summary>
        private string evrakCinsiTediyeMakbuzu = "Tediye Makbuzu";
    

        
        // Yazdirma Scene Disturb
        private string _msgPrintSecimCaption = "Yazıcılar";
        /// <summary>
        /// Print defaults; "Vazgeç" appears twice because the printer choice and the print question
        /// each have their own cancel text.
        /// </summary>
        private string _msgPrintSecimVazgec = "Vazgeç";
        private string _msgPrintSoruCaption = "Döküm Almak İstermisiniz?";
        private string _msgPrintSoruVazgec = "Vazgeç";
        private string _msgPrintSoruEvet = "Evet";
        private string _msgPrintSoruHayir = "Hayır";
        /// <summary>
        /// Default caption, title and button text backing the MsgPrintKayitliOlmayan properties.
        /// </summary>
        private string _msgPrintKayitliOlmayanCaption = "Kayıtlı Olmayan Evrak Dökümü Alınamaz..!";
        private string _msgPrintKayitliOlmayanTitle = "Dikkat.!!";
        private string _msgPrintKayitliOlmayanBtn = "Tamam";
        
        // Genel Scene Disturb
        private string msgExceptionCaption = "Hata Oluştu";
        /// <summary>
        /// Defaults for the general error triple backing MsgExceptionCaption, MsgExceptionTitle and
        /// MsgExceptionBtnMsg.
        /// </summary>
        private string msgExceptionTitle = "Hata!!";
        private string msgExceptionBtnMsg = "Tamam";

        
        
     
    }
    }

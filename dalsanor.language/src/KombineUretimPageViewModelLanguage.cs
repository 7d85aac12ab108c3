/*
 * Holds the user-facing texts for a production screen's view model as bindable string properties,
 * seeded with Turkish defaults. Most texts come in sets of message, title and button label for
 * alert dialogs, or a question plus option labels for choice dialogs. Every property follows the
 * same pattern: the getter returns a private field, and the setter stores the new value and raises
 * PropertyChanged through OnPropertyChanged. Because of this, a bound view refreshes whenever a
 * text is replaced at runtime. No call order is required: every text is usable as soon as the
 * object is constructed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that data bindings to these strings track later
    /// changes. It holds only text state, with no logic beyond change notification.
    /// </summary>
    public class KombineUretimPageViewModelLanguage : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Field initializers run before any constructor body, so each property already returns its
        /// Turkish default on a new instance. Nothing here reads a resource file; another language
        /// appears only if a caller assigns new values through the setters.
        /// </summary>
        private string stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        private string anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        private string altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        private string markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        private string reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        private string barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        /// <summary>
        /// The caption says the document sequence number must be greater than zero. The numeric
        /// check that would show this alert is not part of this class; only its caption, title and
        /// button text live here.
        /// </summary>
        private string msgEvrakSiraCaption = "Evrak Sıra Numarası Sıfırdan Büyük Olmalıdır";
        private string msgEvrakSiraTitle = "Uyarı";
        private string msgEvrakSiraBtnMsg = "Tamam";
        /// <summary>
        /// Texts for the alert shown when no work order has been chosen. The title "Uyarı" and
        /// button "Tamam" repeat across many sets, but each set has its own field, so changing one
        /// does not change the others.
        /// </summary>
        private string msgIsEmriSecimCaption = "Lütfen İş Emri Seçimi Yapınız";
        private string msgIsEmriSecimTitle = "Uyarı";
        private string msgIsEmriSecimBtnMsg = "Tamam";

        /// <summary>
        /// The caption says a production movement that has already been transferred cannot be
        /// edited. It uses the stronger title "Dikkat!!" instead of "Uyarı", matching the other
        /// blocking or failure messages in this class.
        /// </summary>
        private string msgMikroyaGonderildiCaption = "Mikroya Aktarımı Yapılmış Üretim Hareketi Üzerinde Düzenleme Yapamazsınız..!";
        private string msgMikroyaGonderildiTitle = "Dikkat!!";
        private string msgMikroyaGonderildiBtnMsg = "Tamam";

        /// <summary>
        /// A question plus three option labels (close, edit selected row, delete selected row) for
        /// a choice dialog on a preview list row. The field, the property and the notification
        /// string all spell "Meesage" the same way, so a rename must change all three together or
        /// bindings stop updating.
        /// </summary>
        private string onizlemeLstSeciliSatirMeesage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        private string onizlemeLstSeciliSatirKapat = "Kapat";
        private string onizlemeLstSeciliSatirDuzenle = "Seçili Satırı Düzenle";
        private string onizlemeLstSeciliSatirSil = "Seçili Satırı Sil";

        /// <summary>
        /// Texts for the empty stock list case, whose caption says nothing can be saved, followed
        /// by the success and failure texts for a save.
        /// </summary>
        private string msgStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        private string msgStokListBosTitle = "Bilgi";
        private string msgStokListBosBtnMsg = "Tamam";
        private string msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        private string msgKayitBasariliTitle = "Bilgi";
        private string msgKayitBasariliBtnMsg = "Tamam";
        private string msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        private string msgKayitBasarisizTitle = "Dikkat!!";
        private string msgKayitBasarisizBtnMsg = "Tamam";
        /// <summary>
        /// The caption tells the user the page is being refreshed because an unsaved document
        /// cannot be deleted. Any refresh happens in whatever code shows this message, not here.
        /// </summary>
        private string msgKayitliOlmayanEvrakCaption = "Kayıtlı Olmayan Evrak Silinemez. Sayfa Yenileniyor...";
        private string msgKayitliOlmayanEvrakTitle = "Bilgi";
        private string msgKayitliOlmayanEvrakBtnMsg = "Tamam";
        /// <summary>
        /// Success and failure texts for deletion, paired in the same caption, title and button
        /// layout as the save results above.
        /// </summary>
        private string msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        private string msgKayitSilindiBasariliTitle = "Bilgi";
        private string msgKayitSilindiBasariliBtnMsg = "Tamam";
        private string msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        private string msgKayitSilindiBasarisizTitle = "Dikkat!!";
        private string msgKayitSilindiBasarisizBtnMsg = "Tamam";

        /// <summary>
        /// The scan prompt is a single title with no caption or button partner, unlike the "not
        /// found" set that follows it.
        /// </summary>
        private string msgScanTitle = "Barkod Okutunuz..!";
        private string msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        private string msgScanUrunBulunamadiTitle = "Uyarı";
        private string msgScanUrunBulunamadiBtnMsg = "Tamam";
        /// <summary>
        /// Generic error texts. They carry no exception detail, so any specific error information
        /// must be added by the code that displays them.
        /// </summary>
        private string msgExceptionCaption = "Hata Oluştu";
        private string msgExceptionTitle = "Hata!!";
        private string msgExceptionBtnMsg = "Tamam";
        /// <summary>
        /// Texts for a scanned work order that cannot be found, parallel to the product-not-found
        /// set above.
        /// </summary>
        private string msgScanIsEmriBulunamadiCaption = "İş Emri Bulunamadı";
        private string msgScanIsEmriBulunamadiTitle = "Uyarı";
        private string msgScanIsEmriBulunamadiBtnMsg = "Tamam";

        /// <summary>
        /// Question and three option labels for the dialog asking what to do when a material plan
        /// exists: close, load from the plan, or proceed independently.
        /// </summary>
        private string dialogMalzemePlaniMevcutMessage = "Malzeme Planı Mevcut Ne Yapmak İstersiniz ?";
        private string dialogMalzemePlaniMevcutKapat = "Kapat";
        private string dialogMalzemePlaniMevcutPlandanGetir = "Malzeme Planından Getir";
        private string dialogMalzemePlaniMevcutBagimsizDavran = "Bağımsız Davran";

        /// <summary>
        /// Question and two option labels for the case where every shipment of the material plan is
        /// already done: close or continue.
        /// </summary>
        private string dialogMalzemePlaniTumSevkiyatYapildi = "Malzeme Planına Ait Tüm Sevkiyatlar Yapılmış Ne Yapmak İstersiniz ?";
        private string dialogMalzemePlaniTumSevkiyatKapat = "Kapat";
        private string dialogMalzemePlaniTumSevkiyatDevamEt = "Devam Et";


        // Cari Personel


        private string msgCariPersonelSecimCaption = "Lütfen Cari Personel Seçimi Yapınız";
        /// <summary>
        /// Title and button text for the current-account staff selection alert; its caption is the
        /// field just above.
        /// </summary>
        private string msgCariPersonelSecimTitle = "Uyarı";
        private string msgCariPersonelSecimBtnMsg = "Tamam";


        /// <summary>
        /// Typical accessor pair: read the backing field, or write it and then notify. The
        /// remaining properties in this class repeat this exact shape, with only the field and name
        /// string changing.
        /// </summary>
        public string StokKodIsmineGoreAra

        {
            get
            {
                return this.stokKodIsmineGoreAra;
            }
            set
            {
                // The setter does no equality check. Assigning the same text still raises
                // PropertyChanged, and null is stored as is, so a bound label would show nothing.
                this.stokKodIsmineGoreAra = value;
                // The name is passed as a literal. It must match the property name exactly,
                // because bindings compare it to their path; a misspelled literal compiles but
                // leaves the view stale. If the argument were omitted, CallerMemberName would
                // supply "StokKodIsmineGoreAra" automatically.
                OnPropertyChanged("StokKodIsmineGoreAra");
            }
        }
        public string AnaGrupKodIsmineGoreAra

        {
            get
            {
                return this.anaGrupKodIsmineGoreAra;
            }
            set
            {
                this.anaGrupKodIsmineGoreAra = value;
                OnPropertyChanged("AnaGrupKodIsmineGoreAra");
            }
        }
        /// <summary>
        /// The lowercase "g" in "Altgrup" is part of the public property name. Bindings must use
        /// this spelling, not "AltGrup".
        /// </summary>
        public string AltgrupKodIsmineGoreAra

        {
            get
            {
                return this.altgrupKodIsmineGoreAra;
            }
            set
            {
                this.altgrupKodIsmineGoreAra = value;
                OnPropertyChanged("AltgrupKodIsmineGoreAra");
            }
        }
        public string MarkaKodunaGoreAra

        {
            get
            {
                return this.markaKodunaGoreAra;
            }
            set
            {
                this.markaKodunaGoreAra = value;
                OnPropertyChanged("MarkaKodunaGoreAra");
            }
        }
        public string ReyonKodunaGoreAra

        {
            get
            {
                return this.reyonKodunaGoreAra;
            }
            set
            {
                this.reyonKodunaGoreAra = value;
                OnPropertyChanged("ReyonKodunaGoreAra");
            }
        }
        /// <summary>
        /// The barcode search hint pairs with the other search hints above; each one notifies under
        /// its own name only.
        /// </summary>
        public string BarkodKodunaGoreAra

        {
            get
            {
                return this.barkodKodunaGoreAra;
            }
            set
            {
                this.barkodKodunaGoreAra = value;
                OnPropertyChanged("BarkodKodunaGoreAra");
            }
        }
        /// <summary>
        /// The first property of an alert set. The caption, title and button each notify
        /// separately, so replacing a whole set raises three PropertyChanged events.
        /// </summary>
        public string MsgEvrakSiraCaption

        {
            get
            {
                return this.msgEvrakSiraCaption;
            }
            set
            {
                this.msgEvrakSiraCaption = value;
                OnPropertyChanged("MsgEvrakSiraCaption");
            }
        }
        public string MsgEvrakSiraTitle

        {
            get
            {
                return this.msgEvrakSiraTitle;
            }
            set
            {
                this.msgEvrakSiraTitle = value;
                OnPropertyChanged("MsgEvrakSiraTitle");
            }
        }
        public string MsgEvrakSiraBtnMsg

        {
            get
            {
                return this.msgEvrakSiraBtnMsg;
            }
            set
            {
                this.msgEvrakSiraBtnMsg = value;
                OnPropertyChanged("MsgEvrakSiraBtnMsg");
            }
        }

        /// <summary>
        /// Work order selection alert texts; the blank line before this property has no effect on
        /// behaviour.
        /// </summary>
        public string MsgIsEmriSecimCaption

        {
            get
            {
                return this.msgIsEmriSecimCaption;
            }
            set
            {
                this.msgIsEmriSecimCaption = value;
                OnPropertyChanged("MsgIsEmriSecimCaption");
            }
        }
        public string MsgIsEmriSecimTitle

        {
            get
            {
                return this.msgIsEmriSecimTitle;
            }
            set
            {
                this.msgIsEmriSecimTitle = value;
                OnPropertyChanged("MsgIsEmriSecimTitle");
            }
        }

        public string MsgIsEmriSecimBtnMsg

        {
            get
            {
                return this.msgIsEmriSecimBtnMsg;
            }
            set
            {
                this.msgIsEmriSecimBtnMsg = value;
                OnPropertyChanged("MsgIsEmriSecimBtnMsg");
            }
        }
        /// <summary>
        /// Caption for the edit-after-transfer block. The notification literal repeats the property
        /// name, including "Mikroya".
        /// </summary>
        public string MsgMikroyaGonderildiCaption

        {
            get
            {
                return this.msgMikroyaGonderildiCaption;
            }
            set
            {
                this.msgMikroyaGonderildiCaption = value;
                OnPropertyChanged("MsgMikroyaGonderildiCaption");
            }
        }
        public string MsgMikroyaGonderildiTitle

        {
            get
            {
                return this.msgMikroyaGonderildiTitle;
            }
            set
            {
                this.msgMikroyaGonderildiTitle = value;
                OnPropertyChanged("MsgMikroyaGonderildiTitle");
            }
        }
        public string MsgMikroyaGonderildiBtnMsg

        {
            get
            {
                return this.msgMikroyaGonderildiBtnMsg;
            }
            set
            {
                this.msgMikroyaGonderildiBtnMsg = value;
                OnPropertyChanged("MsgMikroyaGonderildiBtnMsg");
            }
        }
        /// <summary>
        /// Keep the "Meesage" spelling here in line with the field and the literal below. A binding
        /// written as "Message" would silently resolve to nothing.
        /// </summary>
        public string OnizlemeLstSeciliSatirMeesage

        {
            get
            {
                return this.onizlemeLstSeciliSatirMeesage;
            }
            set
            {
                this.onizlemeLstSeciliSatirMeesage = value;
                OnPropertyChanged("OnizlemeLstSeciliSatirMeesage");
            }
        }
        public string OnizlemeLstSeciliSatirKapat

        {
            get
            {
                return this.onizlemeLstSeciliSatirKapat;
            }
            set
            {
                this.onizlemeLstSeciliSatirKapat = value;
                OnPropertyChanged("OnizlemeLstSeciliSatirKapat");
            }
        }
        public string OnizlemeLstSeciliSatirDuzenle

        {
            get
            {
                return this.onizlemeLstSeciliSatirDuzenle;
            }
            set
            {
                this.onizlemeLstSeciliSatirDuzenle = value;
                OnPropertyChanged("OnizlemeLstSeciliSatirDuzenle");
            }
        }
        public string OnizlemeLstSeciliSatirSil

        {
            get
            {
                return this.onizlemeLstSeciliSatirSil;
            }
            set
            {
                this.onizlemeLstSeciliSatirSil = value;
                OnPropertyChanged("OnizlemeLstSeciliSatirSil");
            }
        }
        /// <summary>
        /// From here on the property blocks have no blank line after the declaration; the accessor
        /// shape is unchanged.
        /// </summary>
        public string MsgStokListBosCaption
        {
            get
            {
                return this.msgStokListBosCaption;
            }
            set
            {
                this.msgStokListBosCaption = value;
                OnPropertyChanged("MsgStokListBosCaption");
            }
        }
        public string MsgStokListBosTitle
        {
            get
            {
                return this.msgStokListBosTitle;
            }
            set
            {
                this.msgStokListBosTitle = value;
                OnPropertyChanged("MsgStokListBosTitle");
            }
        }
        public string MsgStokListBosBtnMsg
        {
            get
            {
                return this.msgStokListBosBtnMsg;
            }
            set
            {
                this.msgStokListBosBtnMsg = value;
                OnPropertyChanged("MsgStokListBosBtnMsg");
            }
        }
        public string MsgKayitBasariliCaption
        {
            get
            {
                return this.msgKayitBasariliCaption;
            }
            set
            {
                this.msgKayitBasariliCaption = value;
                OnPropertyChanged("MsgKayitBasariliCaption");
            }
        }
        public string MsgKayitBasariliTitle
        {
            get
            {
                return this.msgKayitBasariliTitle;
            }
            set
            {
                this.msgKayitBasariliTitle = value;
                OnPropertyChanged("MsgKayitBasariliTitle");
            }
        }
        public string MsgKayitBasariliBtnMsg
        {
            get
            {
                return this.msgKayitBasariliBtnMsg;
            }
            set
            {
                this.msgKayitBasariliBtnMsg = value;
                OnPropertyChanged("MsgKayitBasariliBtnMsg");
            }
        }
        public string MsgKayitBasarisizCaption
        {
            get
            {
                return this.msgKayitBasarisizCaption;
            }
            set
            {
                this.msgKayitBasarisizCaption = value;
                OnPropertyChanged("MsgKayitBasarisizCaption");
            }
        }
        public string MsgKayitBasarisizTitle
        {
            get
            {
                return this.msgKayitBasarisizTitle;
            }
            set
            {
                this.msgKayitBasarisizTitle = value;
                OnPropertyChanged("MsgKayitBasarisizTitle");
            }
        }
        public string MsgKayitBasarisizBtnMsg
        {
            get
            {
                return this.msgKayitBasarisizBtnMsg;
            }
            set
            {
                this.msgKayitBasarisizBtnMsg = value;
                OnPropertyChanged("MsgKayitBasarisizBtnMsg");
            }
        }
        /// <summary>
        /// Caption of the unsaved-document deletion notice, which mentions a page refresh.
        /// </summary>
        public string MsgKayitliOlmayanEvrakCaption
        {
            get
            {
                return this.msgKayitliOlmayanEvrakCaption;
            }
            set
            {
                this.msgKayitliOlmayanEvrakCaption = value;
                OnPropertyChanged("MsgKayitliOlmayanEvrakCaption");
            }
        }
        public string MsgKayitliOlmayanEvrakTitle
        {
            get
            {
                return this.msgKayitliOlmayanEvrakTitle;
            }
            set
            {
                this.msgKayitliOlmayanEvrakTitle = value;
                OnPropertyChanged("MsgKayitliOlmayanEvrakTitle");
            }
        }
        public string MsgKayitliOlmayanEvrakBtnMsg
        {
            get
            {
                return this.msgKayitliOlmayanEvrakBtnMsg;
            }
            set
            {
                this.msgKayitliOlmayanEvrakBtnMsg = value;
                OnPropertyChanged("MsgKayitliOlmayanEvrakBtnMsg");
            }
        }

        /// <summary>
        /// Deletion result texts; success and failure use separate properties, so each can be
        /// changed on its own.
        /// </summary>
        public string MsgKayitSilindiBasariliCaption
        {
            get
            {
                return this.msgKayitSilindiBasariliCaption;
            }
            set
            {
                this.msgKayitSilindiBasariliCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasariliCaption");
            }
        }
        public string MsgKayitSilindiBasariliTitle
        {
            get
            {
                return this.msgKayitSilindiBasariliTitle;
            }
            set
            {
                this.msgKayitSilindiBasariliTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasariliTitle");
            }
        }
        public string MsgKayitSilindiBasariliBtnMsg
        {
            get
            {
                return this.msgKayitSilindiBasariliBtnMsg;
            }
            set
            {
                this.msgKayitSilindiBasariliBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasariliBtnMsg");
            }
        }
        public string MsgKayitSilindiBasarisizCaption
        {
            get
            {
                return this.msgKayitSilindiBasarisizCaption;
            }
            set
            {
                this.msgKayitSilindiBasarisizCaption = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizCaption");
            }
        }
        public string MsgKayitSilindiBasarisizTitle
        {
            get
            {
                return this.msgKayitSilindiBasarisizTitle;
            }
            set
            {
                this.msgKayitSilindiBasarisizTitle = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizTitle");
            }
        }
        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get
            {
                return this.msgKayitSilindiBasarisizBtnMsg;
            }
            set
            {
                this.msgKayitSilindiBasarisizBtnMsg = value;
                OnPropertyChanged("MsgKayitSilindiBasarisizBtnMsg");
            }
        }
        /// <summary>
        /// The only scan-related property that stands alone rather than as part of a
        /// caption/title/button set.
        /// </summary>
        public string MsgScanTitle
        {
            get
            {
                return this.msgScanTitle;
            }
            set
            {
                this.msgScanTitle = value;
                OnPropertyChanged("MsgScanTitle");
            }
        }
        public string MsgScanUrunBulunamadiCaption
        {
            get
            {
                return this.msgScanUrunBulunamadiCaption;
            }
            set
            {
                this.msgScanUrunBulunamadiCaption = value;
                OnPropertyChanged("MsgScanUrunBulunamadiCaption");
            }
        }
        public string MsgScanUrunBulunamadiTitle
        {
            get
            {
                return this.msgScanUrunBulunamadiTitle;
            }
            set
            {
                this.msgScanUrunBulunamadiTitle = value;
                OnPropertyChanged("MsgScanUrunBulunamadiTitle");
            }
        }
        public string MsgScanUrunBulunamadiBtnMsg
        {
            get
            {
                return this.msgScanUrunBulunamadiBtnMsg;
            }
            set
            {
                this.msgScanUrunBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgScanUrunBulunamadiBtnMsg");
            }
        }
        /// <summary>
        /// Generic error caption. Changing it affects every place that binds to it, not one
        /// particular error.
        /// </summary>
        public string MsgExceptionCaption
        {
            get
            {
                return this.msgExceptionCaption;
            }
            set
            {
                this.msgExceptionCaption = value;
                OnPropertyChanged("MsgExceptionCaption");
            }
        }
        public string MsgExceptionTitle
        {
            get
            {
                return this.msgExceptionTitle;
            }
            set
            {
                this.msgExceptionTitle = value;
                OnPropertyChanged("MsgExceptionTitle");
            }
        }
        public string MsgExceptionBtnMsg
        {
            get
            {
                return this.msgExceptionBtnMsg;
            }
            set
            {
                this.msgExceptionBtnMsg = value;
                OnPropertyChanged("MsgExceptionBtnMsg");
            }
        }
        public string MsgScanIsEmriBulunamadiCaption
        {
            get
            {
                return this.msgScanIsEmriBulunamadiCaption;
            }
            set
            {
                this.msgScanIsEmriBulunamadiCaption = value;
                OnPropertyChanged("MsgScanIsEmriBulunamadiCaption");
            }
        }
        public string MsgScanIsEmriBulunamadiTitle
        {
            get
            {
                return this.msgScanIsEmriBulunamadiTitle;
            }
            set
            {
                this.msgScanIsEmriBulunamadiTitle = value;
                OnPropertyChanged("MsgScanIsEmriBulunamadiTitle");
            }
        }
        public string MsgScanIsEmriBulunamadiBtnMsg
        {
            get
            {
                return this.msgScanIsEmriBulunamadiBtnMsg;
            }
            set
            {
                this.msgScanIsEmriBulunamadiBtnMsg = value;
                OnPropertyChanged("MsgScanIsEmriBulunamadiBtnMsg");
            }
        }
        /// <summary>
        /// Choice-dialog question for an existing material plan; the three option labels that
        /// follow notify under their own names.
        /// </summary>
        public string DialogMalzemePlaniMevcutMessage
        {
            get
            {
                return this.dialogMalzemePlaniMevcutMessage;
            }
            set
            {
                this.dialogMalzemePlaniMevcutMessage = value;
                OnPropertyChanged("DialogMalzemePlaniMevcutMessage");
            }
        }
        public string DialogMalzemePlaniMevcutKapat
        {
            get
            {
                return this.dialogMalzemePlaniMevcutKapat;
            }
            set
            {
                this.dialogMalzemePlaniMevcutKapat = value;
                OnPropertyChanged("DialogMalzemePlaniMevcutKapat");
            }
        }
        public string DialogMalzemePlaniMevcutPlandanGetir
        {
            get
            {
                return this.dialogMalzemePlaniMevcutPlandanGetir;
            }
            set
            {
                this.dialogMalzemePlaniMevcutPlandanGetir = value;
                OnPropertyChanged("DialogMalzemePlaniMevcutPlandanGetir");
            }
        }
        public string DialogMalzemePlaniMevcutBagimsizDavran
        {
            get
            {
                return this.dialogMalzemePlaniMevcutBagimsizDavran;
            }
            set
            {
                this.dialogMalzemePlaniMevcutBagimsizDavran = value;
                OnPropertyChanged("DialogMalzemePlaniMevcutBagimsizDavran");
            }
        }
        /// <summary>
        /// Question for the all-shipments-done dialog; it is followed by its close and continue
        /// labels.
        /// </summary>
        public string DialogMalzemePlaniTumSevkiyatYapildi
        {
            get
            {
                return this.dialogMalzemePlaniTumSevkiyatYapildi;
            }
            set
            {
                this.dialogMalzemePlaniTumSevkiyatYapildi = value;
                OnPropertyChanged("DialogMalzemePlaniTumSevkiyatYapildi");
            }
        }
        public string DialogMalzemePlaniTumSevkiyatKapat
        {
            get
            {
                return this.dialogMalzemePlaniTumSevkiyatKapat;
            }
            set
            {
                this.dialogMalzemePlaniTumSevkiyatKapat = value;
                OnPropertyChanged("DialogMalzemePlaniTumSevkiyatKapat");
            }
        }
        public string DialogMalzemePlaniTumSevkiyatDevamEt
        {
            get
            {
                return this.dialogMalzemePlaniTumSevkiyatDevamEt;
            }
            set
            {
                this.dialogMalzemePlaniTumSevkiyatDevamEt = value;
                OnPropertyChanged("DialogMalzemePlaniTumSevkiyatDevamEt");
            }
        }
        /// <summary>
        /// Caption for the staff selection alert, the last set in this class.
        /// </summary>
        public string MsgCariPersonelSecimCaption

        {
            get
            {
                return this.msgCariPersonelSecimCaption;
            }
            set
            {
                this.msgCariPersonelSecimCaption = value;
                OnPropertyChanged("MsgCariPersonelSecimCaption");
            }
        }
        public string MsgCariPersonelSecimTitle

        {
            get
            {
                return this.msgCariPersonelSecimTitle;
            }
            set
            {
                this.msgCariPersonelSecimTitle = value;
                OnPropertyChanged("MsgCariPersonelSecimTitle");
            }
        }

        public string MsgCariPersonelSecimBtnMsg

        {
            get
            {
                return this.msgCariPersonelSecimBtnMsg;
            }
            set
            {
                this.msgCariPersonelSecimBtnMsg = value;
                OnPropertyChanged("MsgCariPersonelSecimBtnMsg");
            }
        }


        #endregion

        #region event Notify

        //Interface member  
        /// <summary>
        /// Property Changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        //Notify Method  
        /// <summary>
        /// On Property changed
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // The null-conditional skips the call when nothing is subscribed. Otherwise handlers
            // run synchronously on the setter's thread before the setter returns, and an exception
            // in a handler propagates back to whoever assigned the property.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }


}

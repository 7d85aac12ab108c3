/*
 * Holds a set of label and dialog texts as bindable strings, each with a Turkish default. Most
 * message texts come in groups of a caption, a title and a button text that share a name prefix. A
 * few groups have a different shape, such as four texts with two answer labels. Each getter
 * returns its private field, and each setter stores the value and raises PropertyChanged under the
 * property's own name. Assigning new values, for example another language, updates bound views one
 * property at a time, with no validation of null or repeated values.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Exposes the texts as instance properties rather than constants. This lets them be replaced
    /// while the object is in use, with each change reaching bound views through the
    /// PropertyChanged event.
    /// </summary>
    public class DepolarArasiSevkPageViewModelLanguage : INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// The first six fields are standalone labels, each with a single property and no related
        /// caption or button text.
        /// </summary>
        string stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        string anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        string altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        string markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        string reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        string barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        /// <summary>
        /// From here most fields form a caption, title and button triple. When supplying new texts,
        /// replace all three, because changing only one leaves the others at their defaults.
        /// </summary>
        string msgHedefDepoSecimCaption = "Lütfen Hedef Depo Seçimi Yapınız";
        /// <summary>
        /// Several fields share the same default text, such as one title or button word used in
        /// many groups, yet each is a separate field. Assigning one property changes only that
        /// entry, not the others that hold equal text.
        /// </summary>
        string msgHedefDepoSecimTitle = "Uyarı";
        string msgHedefDepoSecimBtnMsg = "Tamam";
        string msgKaynakDepoSecimCaption = "Lütfen Kaynak Depo Seçimi Yapınız";
        string msgKaynakDepoSecimTitle = "Uyarı";
        string msgKaynakDepoSecimBtnMsg = "Tamam";
        /// <summary>
        /// Unlike the other caption fields, this name ends in "aption". Bindings must use the
        /// property name MsgKaynakHedefDepoAyniaption exactly as written, since the notification
        /// raises that same string.
        /// </summary>
        string msgKaynakHedefDepoAyniaption = "Kaynak ve Hedef Depo Aynı Olamaz";
        string msgKaynakHedefDepoAyniTitle = "Uyarı";
        string msgKaynakHedefDepoAyniBtnMsg = "Tamam";
        string msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        string msgKayitBasariliTitle = "Bilgi";
        string msgKayitBasariliBtnMsg = "Tamam";
        string msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        string msgKayitBasarisizTitle = "Dikkat!!";
        string msgKayitBasarisizBtnMsg = "Tamam";
        string msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        string msgKayitSilindiBasariliTitle = "Bilgi";
        string msgKayitSilindiBasariliBtnMsg = "Tamam";
        string msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        string msgKayitSilindiBasarisizTitle = "Dikkat!!";
        string msgKayitSilindiBasarisizBtnMsg = "Tamam";
        /// <summary>
        /// This group has four texts instead of three: a title, a caption and two answer labels.
        /// The title field is declared before the caption.
        /// </summary>
        string msgEvrakSilmekEminmisinizTitle = "Dikkat!!";
        string msgEvrakSilmekEminmisinizCaption = "Evrağı Silmek İstediğinizden Eminmisiniz?";
        string msgEvrakSilmekEminmisinizEvet = "Evet";
        string msgEvrakSilmekEminmisinizHayir = "Hayır";
        string msgKayitliEvrakYokCaption = "Kayıtlı Bir Evrak Olmadığından Sayfayı Kapatabilirsiniz";
        /// <summary>
        /// The title's name differs in its middle part from the caption and button names of the
        /// same group. Its property keeps that spelling, so a binding to the title must use it.
        /// </summary>
        string msgKayitEvrakYokTitle = "Bilgi";
        string msgKayitliEvrakYokBtnMsg = "Tamam";
        /// <summary>
        /// These four fields form one message plus three option labels, rather than a caption,
        /// title and button triple.
        /// </summary>
        string onizlemeLstSeciliSatirMeesage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        string onizlemeLstSeciliSatirKapat = "Kapat";
        string onizlemeLstSeciliSatirDuzenle = "Seçili Satırı Düzenle";
        string onizlemeLstSeciliSatirSil = "Seçili Satırı Sil";
        /// <summary>
        /// MsgScanTitle stands alone, while the three fields after it form an ordinary caption,
        /// title and button group.
        /// </summary>
        string msgScanTitle = "Barkod Okutunuz..!";
        string msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        string msgScanUrunBulunamadiTitle = "Uyarı";
        string msgScanUrunBulunamadiBtnMsg = "Tamam";
        string msgExceptionCaption = "Hata Oluştu";
        string msgExceptionTitle = "Hata!!";
        string msgExceptionBtnMsg = "Tamam";
        /// <summary>
        /// The next six fields carry a leading underscore, but their properties and notification
        /// names drop it. A binding therefore uses the name without the underscore.
        /// </summary>
        string _msgMikroyaGonderildiCaption = "Bu Kayıt Mikroya Gönderilmiştir. Üzerinde Düzenleme Yapamazsınız..!";
        string _msgMikroyaGonderildiTitle = "Dikkat!!";
        string _msgMikroyaGonderildiBtnMsg = "Tamam";
        string _msgStokListBosCaption = "Stok Listesi Boş Kayıt Yapılamaz";
        string _msgStokListBosTitle = "Bilgi";
        string _msgStokListBosBtnMsg = "Tamam";
        string msgCariPersonelSecimCaption = "Lütfen Cari Personel Seçimi Yapınız";
        string msgCariPersonelSecimTitle = "Uyarı";
        string msgCariPersonelSecimBtnMsg = "Tamam";
        #endregion

        #region Propertist
        /// <summary>
        /// Each setter assigns first and notifies second, so a listener that reads the property
        /// during the event already sees the new value.
        /// </summary>
        public string StokKodIsmineGoreAra { get => stokKodIsmineGoreAra; set { stokKodIsmineGoreAra = value; OnPropertyChanged("StokKodIsmineGoreAra"); } }
        public string AnaGrupKodIsmineGoreAra { get => anaGrupKodIsmineGoreAra; set { anaGrupKodIsmineGoreAra = value; OnPropertyChanged("AnaGrupKodIsmineGoreAra"); } }
        public string AltgrupKodIsmineGoreAra { get => altgrupKodIsmineGoreAra; set { altgrupKodIsmineGoreAra = value; OnPropertyChanged("AltgrupKodIsmineGoreAra"); } }
        public string MarkaKodunaGoreAra { get => markaKodunaGoreAra; set { markaKodunaGoreAra = value; OnPropertyChanged("MarkaKodunaGoreAra"); } }
        public string ReyonKodunaGoreAra { get => reyonKodunaGoreAra; set { reyonKodunaGoreAra = value; OnPropertyChanged("ReyonKodunaGoreAra"); } }
        public string BarkodKodunaGoreAra { get => barkodKodunaGoreAra; set { barkodKodunaGoreAra = value; OnPropertyChanged("BarkodKodunaGoreAra"); } }

        /// <summary>
        /// The notification name in every setter is a hard-coded string equal to the property name.
        /// A rename must change both, or bound views keep the old text.
        /// </summary>
        public string MsgHedefDepoSecimCaption { get => msgHedefDepoSecimCaption; set { msgHedefDepoSecimCaption = value; OnPropertyChanged("MsgHedefDepoSecimCaption"); } }
        public string MsgHedefDepoSecimTitle { get => msgHedefDepoSecimTitle; set { msgHedefDepoSecimTitle = value; OnPropertyChanged("MsgHedefDepoSecimTitle"); } }
        public string MsgHedefDepoSecimBtnMsg { get => msgHedefDepoSecimBtnMsg; set { msgHedefDepoSecimBtnMsg = value; OnPropertyChanged("MsgHedefDepoSecimBtnMsg"); } }

        public string MsgKaynakDepoSecimCaption { get => msgKaynakDepoSecimCaption; set { msgKaynakDepoSecimCaption = value; OnPropertyChanged("MsgKaynakDepoSecimCaption"); } }
        public string MsgKaynakDepoSecimTitle { get => msgKaynakDepoSecimTitle; set { msgKaynakDepoSecimTitle = value; OnPropertyChanged("MsgKaynakDepoSecimTitle"); } }
        public string MsgKaynakDepoSecimBtnMsg { get => msgKaynakDepoSecimBtnMsg; set { msgKaynakDepoSecimBtnMsg = value; OnPropertyChanged("MsgKaynakDepoSecimBtnMsg"); } }

        /// <summary>
        /// Properties are not declared in the same order as their fields. They pair with fields by
        /// name alone, so declaration order has no effect on binding.
        /// </summary>
        public string MsgExceptionCaption { get => msgExceptionCaption; set { msgExceptionCaption = value; OnPropertyChanged("MsgExceptionCaption"); } }
        public string MsgExceptionTitle { get => msgExceptionTitle; set { msgExceptionTitle = value; OnPropertyChanged("MsgExceptionTitle"); } }
        public string MsgExceptionBtnMsg { get => msgExceptionBtnMsg; set { msgExceptionBtnMsg = value; OnPropertyChanged("MsgExceptionBtnMsg"); } }

        public string MsgKayitBasariliCaption { get => msgKayitBasariliCaption; set { msgKayitBasariliCaption = value; OnPropertyChanged("MsgKayitBasariliCaption"); } }
        public string MsgKayitBasariliTitle { get => msgKayitBasariliTitle; set { msgKayitBasariliTitle = value; OnPropertyChanged("MsgKayitBasariliTitle"); } }
        public string MsgKayitBasariliBtnMsg { get => msgKayitBasariliBtnMsg; set { msgKayitBasariliBtnMsg = value; OnPropertyChanged("MsgKayitBasariliBtnMsg"); } }

        public string MsgKayitBasarisizCaption { get => msgKayitBasarisizCaption; set { msgKayitBasarisizCaption = value; OnPropertyChanged("MsgKayitBasarisizCaption"); } }
        public string MsgKayitBasarisizTitle { get => msgKayitBasarisizTitle; set { msgKayitBasarisizTitle = value; OnPropertyChanged("MsgKayitBasarisizTitle"); } }
        public string MsgKayitBasarisizBtnMsg { get => msgKayitBasarisizBtnMsg; set { msgKayitBasarisizBtnMsg = value; OnPropertyChanged("MsgKayitBasarisizBtnMsg"); } }

        public string MsgKayitSilindiBasariliCaption { get => msgKayitSilindiBasariliCaption; set { msgKayitSilindiBasariliCaption = value; OnPropertyChanged("MsgKayitSilindiBasariliCaption"); } }
        public string MsgKayitSilindiBasariliTitle { get => msgKayitSilindiBasariliTitle; set { msgKayitSilindiBasariliTitle = value; OnPropertyChanged("MsgKayitSilindiBasariliTitle"); } }
        public string MsgKayitSilindiBasariliBtnMsg { get => msgKayitSilindiBasariliBtnMsg; set { msgKayitSilindiBasariliBtnMsg = value; OnPropertyChanged("MsgKayitSilindiBasariliBtnMsg"); } }

        public string MsgKayitSilindiBasarisizCaption { get => msgKayitSilindiBasarisizCaption; set { msgKayitSilindiBasarisizCaption = value; OnPropertyChanged("MsgKayitSilindiBasarisizCaption"); } }
        public string MsgKayitSilindiBasarisizTitle { get => msgKayitSilindiBasarisizTitle; set { msgKayitSilindiBasarisizTitle = value; OnPropertyChanged("MsgKayitSilindiBasarisizTitle"); } }
        public string MsgKayitSilindiBasarisizBtnMsg { get => msgKayitSilindiBasarisizBtnMsg; set { msgKayitSilindiBasarisizBtnMsg = value; OnPropertyChanged("MsgKayitSilindiBasarisizBtnMsg"); } }

        public string MsgEvrakSilmekEminmisinizTitle { get => msgEvrakSilmekEminmisinizTitle; set { msgEvrakSilmekEminmisinizTitle = value; OnPropertyChanged("MsgEvrakSilmekEminmisinizTitle"); } }
        public string MsgEvrakSilmekEminmisinizCaption { get => msgEvrakSilmekEminmisinizCaption; set { msgEvrakSilmekEminmisinizCaption = value; OnPropertyChanged("MsgEvrakSilmekEminmisinizCaption"); } }
        public string MsgEvrakSilmekEminmisinizEvet { get => msgEvrakSilmekEminmisinizEvet; set { msgEvrakSilmekEminmisinizEvet = value; OnPropertyChanged("MsgEvrakSilmekEminmisinizEvet"); } }
        public string MsgEvrakSilmekEminmisinizHayir { get => msgEvrakSilmekEminmisinizHayir; set { msgEvrakSilmekEminmisinizHayir = value; OnPropertyChanged("MsgEvrakSilmekEminmisinizHayir"); } }

        public string MsgKayitliEvrakYokCaption { get => msgKayitliEvrakYokCaption; set { msgKayitliEvrakYokCaption = value; OnPropertyChanged("MsgKayitliEvrakYokCaption"); } }
        public string MsgKayitEvrakYokTitle { get => msgKayitEvrakYokTitle; set { msgKayitEvrakYokTitle = value; OnPropertyChanged("MsgKayitEvrakYokTitle"); } }
        public string MsgKayitliEvrakYokBtnMsg { get => msgKayitliEvrakYokBtnMsg; set { msgKayitliEvrakYokBtnMsg = value; OnPropertyChanged("MsgKayitliEvrakYokBtnMsg"); } }

        public string OnizlemeLstSeciliSatirMeesage { get => onizlemeLstSeciliSatirMeesage; set { onizlemeLstSeciliSatirMeesage = value; OnPropertyChanged("OnizlemeLstSeciliSatirMeesage"); } }
        public string OnizlemeLstSeciliSatirKapat { get => onizlemeLstSeciliSatirKapat; set { onizlemeLstSeciliSatirKapat = value; OnPropertyChanged("OnizlemeLstSeciliSatirKapat"); } }
        public string OnizlemeLstSeciliSatirDuzenle { get => onizlemeLstSeciliSatirDuzenle; set { onizlemeLstSeciliSatirDuzenle = value; OnPropertyChanged("OnizlemeLstSeciliSatirDuzenle"); } }
        public string OnizlemeLstSeciliSatirSil { get => onizlemeLstSeciliSatirSil; set { onizlemeLstSeciliSatirSil = value; OnPropertyChanged("OnizlemeLstSeciliSatirSil"); } }

        public string MsgScanTitle { get => msgScanTitle; set { msgScanTitle = value; OnPropertyChanged("MsgScanTitle"); } }
        public string MsgScanUrunBulunamadiCaption { get => msgScanUrunBulunamadiCaption; set { msgScanUrunBulunamadiCaption = value; OnPropertyChanged("MsgScanUrunBulunamadiCaption"); } }
        public string MsgScanUrunBulunamadiTitle { get => msgScanUrunBulunamadiTitle; set { msgScanUrunBulunamadiTitle = value; OnPropertyChanged("MsgScanUrunBulunamadiTitle"); } }
        public string MsgScanUrunBulunamadiBtnMsg { get => msgScanUrunBulunamadiBtnMsg; set { msgScanUrunBulunamadiBtnMsg = value; OnPropertyChanged("MsgScanUrunBulunamadiBtnMsg"); } }

        /// <summary>
        /// Reads and writes the field whose name ends in "aption" and raises the notification under
        /// that same spelling.
        /// </summary>
        public string MsgKaynakHedefDepoAyniaption { get => msgKaynakHedefDepoAyniaption; set { msgKaynakHedefDepoAyniaption = value; OnPropertyChanged("MsgKaynakHedefDepoAyniaption"); } }
        public string MsgKaynakHedefDepoAyniTitle { get => msgKaynakHedefDepoAyniTitle; set { msgKaynakHedefDepoAyniTitle = value; OnPropertyChanged("MsgKaynakHedefDepoAyniTitle"); } }
        public string MsgKaynakHedefDepoAyniBtnMsg { get => msgKaynakHedefDepoAyniBtnMsg; set { msgKaynakHedefDepoAyniBtnMsg = value; OnPropertyChanged("MsgKaynakHedefDepoAyniBtnMsg"); } }

        /// <summary>
        /// Wraps the underscore-prefixed field _msgStokListBosCaption, while the public name and
        /// the event name drop the underscore.
        /// </summary>
        public string MsgStokListBosCaption { get => _msgStokListBosCaption; set { _msgStokListBosCaption = value; OnPropertyChanged("MsgStokListBosCaption"); } }
        public string MsgStokListBosTitle { get => _msgStokListBosTitle; set { _msgStokListBosTitle = value; OnPropertyChanged("MsgStokListBosTitle"); } }
        public string MsgStokListBosBtnMsg { get => _msgStokListBosBtnMsg; set { _msgStokListBosBtnMsg = value; OnPropertyChanged("MsgStokListBosBtnMsg"); } }

        /// <summary>
        /// Follows the same pattern as the group above: a private underscore-prefixed field behind
        /// a public name without it.
        /// </summary>
        public string MsgMikroyaGonderildiCaption { get => _msgMikroyaGonderildiCaption; set { _msgMikroyaGonderildiCaption = value; OnPropertyChanged("MsgMikroyaGonderildiCaption"); } }
        public string MsgMikroyaGonderildiTitle { get => _msgMikroyaGonderildiTitle; set { _msgMikroyaGonderildiTitle = value; OnPropertyChanged("MsgMikroyaGonderildiTitle"); } }
        public string MsgMikroyaGonderildiBtnMsg { get => _msgMikroyaGonderildiBtnMsg; set { _msgMikroyaGonderildiBtnMsg = value; OnPropertyChanged("MsgMikroyaGonderildiBtnMsg"); } }

        /// <summary>
        /// The final triple follows the usual pattern, and its fields have no underscore prefix.
        /// </summary>
        public string MsgCariPersonelSecimCaption { get => msgCariPersonelSecimCaption; set { msgCariPersonelSecimCaption = value; OnPropertyChanged("MsgCariPersonelSecimCaption"); } }
        public string MsgCariPersonelSecimTitle { get => msgCariPersonelSecimTitle; set { msgCariPersonelSecimTitle = value; OnPropertyChanged("MsgCariPersonelSecimTitle"); } }
        public string MsgCariPersonelSecimBtnMsg { get => msgCariPersonelSecimBtnMsg; set { msgCariPersonelSecimBtnMsg = value; OnPropertyChanged("MsgCariPersonelSecimBtnMsg"); } }
        #endregion
         
        #region Events
        /// <summary>
        /// Null while nothing is subscribed, which is why the raise method checks it before
        /// invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual so a subclass can raise or extend notifications. The
        /// CallerMemberName default fills in the caller's name when no argument is given, though
        /// every setter here passes the name itself.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // A new event-args object is created on each raise and carries only the one property
            // name. Listeners can therefore refresh just that property rather than the whole
            // object.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}

/*
 * Holds default Turkish strings in private fields and exposes each through a public string
 * property on this DalsanorLangBase subclass. Most strings come in Caption, Title and Button
 * triples, one triple per inner region. One region adds a fourth entry, CariMsgVazgec, and two
 * standalone CariTipi strings sit at the top. Reading a property returns its field. Assigning one
 * overwrites the field and then calls the inherited OnPropertyChanged with that property's name as
 * a string literal. No member reads another's value, so the properties share no state and can be
 * set in any order.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Every member follows one pattern: a field initialised with its default text, and a property
    /// whose setter writes the field before notifying. The setters neither compare the new value
    /// with the old one nor reject null. Assigning the same text twice therefore notifies twice,
    /// and assigning null makes the getter return null.
    /// </summary>
    public class CariKartPageViewModelLanguage : DalsanorLangBase
    {
        #region ToolbarAdd
        /// <summary>
        /// Defaults for the two CariTipi properties. These are the only entries outside the
        /// Caption/Title/Button layout, and they sit directly in the ToolbarAdd region rather than
        /// in MsgAciklama.
        /// </summary>
        private string _cariTipiMusteri = "Müşteri";
        private string _cariTipiSatici = "Satıcı";

        /// <summary>
        /// Example: setting CariTipiMusteri to "X" stores "X" in _cariTipiMusteri, then calls
        /// OnPropertyChanged("CariTipiMusteri"), and a later get returns "X". The literal is
        /// written by hand rather than produced with nameof, so a rename must change the property
        /// name and the literal together.
        /// </summary>
        public string CariTipiMusteri
        {
            get => _cariTipiMusteri;
            set
            {
                // The field is written before OnPropertyChanged runs, so code that reacts to the
                // notification and reads CariTipiMusteri already sees the new value.
                _cariTipiMusteri = value;
                OnPropertyChanged("CariTipiMusteri");
            }
        }

        public string CariTipiSatici
        {
            get => _cariTipiSatici;
            set
            {
                // Same order as in CariTipiMusteri: store first, then notify under the exact name
                // "CariTipiSatici".
                _cariTipiSatici = value;
                OnPropertyChanged("CariTipiSatici");
            }
        }

        #region MsgAciklama

        #region MsgError

        /// <summary>
        /// Default triple for the general error group. Every triple in this class defaults its
        /// Title to "Dikkat.!". The Button default is "Tamam" in every triple except the
        /// CariMsgKayitSilSoru one, which uses "Onayla".
        /// </summary>
        private string _cariMsgErrorCaption = "Hata Oluştu";
        private string _cariMsgErrorTitle = "Dikkat.!";
        private string _cariMsgErrorButton = "Tamam";

        /// <summary>
        /// Caption, Title and Button of one group are separate fields. Changing CariMsgErrorCaption
        /// leaves the other two untouched and notifies only under "CariMsgErrorCaption".
        /// </summary>
        public string CariMsgErrorCaption
        {
            get => _cariMsgErrorCaption;
            set
            {
                _cariMsgErrorCaption = value;
                OnPropertyChanged("CariMsgErrorCaption");
            }
        }

        public string CariMsgErrorTitle
        {
            get => _cariMsgErrorTitle;
            set
            {
                _cariMsgErrorTitle = value;
                OnPropertyChanged("CariMsgErrorTitle");
            }
        }

        public string CariMsgErrorButton
        {
            get => _cariMsgErrorButton;
            set
            {
                _cariMsgErrorButton = value;
                OnPropertyChanged("CariMsgErrorButton");
            }
        }

        #endregion

        #region MsgKodBosGecilemez

        /// <summary>
        /// Each later region repeats the same three-field layout. A replacement text set on only
        /// the Caption keeps the default Title and Button, so all three must be assigned to change
        /// a whole group.
        /// </summary>
        private string _cariMsgKodBosGecilemezCaption = "Cari Kodu Boş Geçilemez";
        private string _cariMsgKodBosGecilemezTitle = "Dikkat.!";
        private string _cariMsgKodBosGecilemezButton = "Tamam";

        public string CariMsgKodBosGecilemezCaption
        {
            get => _cariMsgKodBosGecilemezCaption;
            set
            {
                _cariMsgKodBosGecilemezCaption = value;
                // The notified name is the property name, not the field name:
                // "CariMsgKodBosGecilemezCaption", without the leading underscore or lower-case c.
                OnPropertyChanged("CariMsgKodBosGecilemezCaption");
            }
        }

        public string CariMsgKodBosGecilemezTitle
        {
            get => _cariMsgKodBosGecilemezTitle;
            set
            {
                _cariMsgKodBosGecilemezTitle = value;
                OnPropertyChanged("CariMsgKodBosGecilemezTitle");
            }
        }

        public string CariMsgKodBosGecilemezButton
        {
            get => _cariMsgKodBosGecilemezButton;
            set
            {
                _cariMsgKodBosGecilemezButton = value;
                OnPropertyChanged("CariMsgKodBosGecilemezButton");
            }
        }

        #endregion

        #region MsgGecersizKod

        /// <summary>
        /// Default triple for the CariMsgKodGecersiz properties. Only the Caption text differs from
        /// the neighbouring groups; Title and Button repeat the shared defaults.
        /// </summary>
        private string _cariMsgKodGecersizCaption = "Geçersiz Cari Kodu";
        private string _cariMsgKodGecersizTitle = "Dikkat.!";
        private string _cariMsgKodGecersizButton = "Tamam";

        public string CariMsgKodGecersizCaption
        {
            get => _cariMsgKodGecersizCaption;
            set
            {
                _cariMsgKodGecersizCaption = value;
                OnPropertyChanged("CariMsgKodGecersizCaption");
            }
        }

        public string CariMsgKodGecersizTitle
        {
            get => _cariMsgKodGecersizTitle;
            set
            {
                _cariMsgKodGecersizTitle = value;
                OnPropertyChanged("CariMsgKodGecersizTitle");
            }
        }

        public string CariMsgKodGecersizButton
        {
            get => _cariMsgKodGecersizButton;
            set
            {
                _cariMsgKodGecersizButton = value;
                OnPropertyChanged("CariMsgKodGecersizButton");
            }
        }

        #endregion

        #region MsgUnvanBosGecilemez

        /// <summary>
        /// Default triple for the CariMsgUnvanBosGecilemez properties, following the same
        /// store-then-notify setters as every other group.
        /// </summary>
        private string _cariMsgUnvanBosGecilemezCaption = "Cari Ünvan Boş Geçilemez";
        private string _cariMsgUnvanBosGecilemezTitle = "Dikkat.!";
        private string _cariMsgUnvanBosGecilemezButton = "Tamam";

        public string CariMsgUnvanBosGecilemezCaption
        {
            get => _cariMsgUnvanBosGecilemezCaption;
            set
            {
                _cariMsgUnvanBosGecilemezCaption = value;
                OnPropertyChanged("CariMsgUnvanBosGecilemezCaption");
            }
        }

        public string CariMsgUnvanBosGecilemezTitle
        {
            get => _cariMsgUnvanBosGecilemezTitle;
            set
            {
                _cariMsgUnvanBosGecilemezTitle = value;
                OnPropertyChanged("CariMsgUnvanBosGecilemezTitle");
            }
        }

        public string CariMsgUnvanBosGecilemezButton
        {
            get => _cariMsgUnvanBosGecilemezButton;
            set
            {
                _cariMsgUnvanBosGecilemezButton = value;
                OnPropertyChanged("CariMsgUnvanBosGecilemezButton");
            }
        }

        #endregion

        #region MsgVergiDairesiKodBosGecilemez

        /// <summary>
        /// Default triple for the CariMsgVergiDairesiBosGecilemez properties. Callers must use
        /// these property names exactly as written, because each setter notifies under its own
        /// literal name.
        /// </summary>
        private string _cariMsgVergiDairesiBosGecilemezCaption = "Vergi Dairesi Kodu Boş Geçilemez";
        private string _cariMsgVergiDairesiBosGecilemezTitle = "Dikkat.!";
        private string _cariMsgVergiDairesiBosGecilemezButton = "Tamam";

        public string CariMsgVergiDairesiBosGecilemezCaption
        {
            get => _cariMsgVergiDairesiBosGecilemezCaption;
            set
            {
                _cariMsgVergiDairesiBosGecilemezCaption = value;
                OnPropertyChanged("CariMsgVergiDairesiBosGecilemezCaption");
            }
        }

        public string CariMsgVergiDairesiBosGecilemezTitle
        {
            get => _cariMsgVergiDairesiBosGecilemezTitle;
            set
            {
                _cariMsgVergiDairesiBosGecilemezTitle = value;
                OnPropertyChanged("CariMsgVergiDairesiBosGecilemezTitle");
            }
        }

        public string CariMsgVergiDairesiBosGecilemezButton
        {
            get => _cariMsgVergiDairesiBosGecilemezButton;
            set
            {
                _cariMsgVergiDairesiBosGecilemezButton = value;
                OnPropertyChanged("CariMsgVergiDairesiBosGecilemezButton");
            }
        }

        #endregion

        #region MsgVergiNoBosGecilemez

        /// <summary>
        /// Default triple for the CariMsgVergiNoBosGecilemez properties. Its Title and Button
        /// defaults equal those of the other groups, but they are independent fields, so changing
        /// one group's Title does not change another's.
        /// </summary>
        private string _cariMsgVergiNoBosGecilemezCaption = "Vergi No Boş Geçilemez";
        private string _cariMsgVergiNoBosGecilemezTitle = "Dikkat.!";
        private string _cariMsgVergiNoBosGecilemezButton = "Tamam";

        public string CariMsgVergiNoBosGecilemezCaption
        {
            get => _cariMsgVergiNoBosGecilemezCaption;
            set
            {
                _cariMsgVergiNoBosGecilemezCaption = value;
                OnPropertyChanged("CariMsgVergiNoBosGecilemezCaption");
            }
        }

        public string CariMsgVergiNoBosGecilemezTitle
        {
            get => _cariMsgVergiNoBosGecilemezTitle;
            set
            {
                _cariMsgVergiNoBosGecilemezTitle = value;
                OnPropertyChanged("CariMsgVergiNoBosGecilemezTitle");
            }
        }

        public string CariMsgVergiNoBosGecilemezButton
        {
            get => _cariMsgVergiNoBosGecilemezButton;
            set
            {
                _cariMsgVergiNoBosGecilemezButton = value;
                OnPropertyChanged("CariMsgVergiNoBosGecilemezButton");
            }
        }

        #endregion

        #region MsgVergiNoGecersiz

        /// <summary>
        /// Default triple for the CariMsgVergiNoGecersiz properties. Its Title and Button defaults
        /// repeat the shared values.
        /// </summary>
        private string _cariMsgVergiNoGecersizCaption = "Geçersiz Vergi No";
        private string _cariMsgVergiNoGecersizTitle = "Dikkat.!";
        private string _cariMsgVergiNoGecersizButton = "Tamam";

        public string CariMsgVergiNoGecersizCaption
        {
            get => _cariMsgVergiNoGecersizCaption;
            set
            {
                _cariMsgVergiNoGecersizCaption = value;
                OnPropertyChanged("CariMsgVergiNoGecersizCaption");
            }
        }

        public string CariMsgVergiNoGecersizTitle
        {
            get => _cariMsgVergiNoGecersizTitle;
            set
            {
                _cariMsgVergiNoGecersizTitle = value;
                OnPropertyChanged("CariMsgVergiNoGecersizTitle");
            }
        }

        public string CariMsgVergiNoGecersizButton
        {
            get => _cariMsgVergiNoGecersizButton;
            set
            {
                _cariMsgVergiNoGecersizButton = value;
                OnPropertyChanged("CariMsgVergiNoGecersizButton");
            }
        }

        #endregion

        #region MsgDüzeltmeYapılamaz

        /// <summary>
        /// The Button member of this group is named CariMsgDuzeltmeYapilamazButtton, and its setter
        /// notifies under that same name. Any reference to it must match that spelling exactly.
        /// </summary>
        private string _cariMsgDuzeltmeYapilamazCaption = "Kayıtlı Cari Üzerinde Düzeltme Yapılamaz";
        private string _cariMsgDuzeltmeYapilamazTitle = "Dikkat.!";
        private string _cariMsgDuzeltmeYapilamazButtton = "Tamam";

        public string CariMsgDuzeltmeYapilamazCaption
        {
            get => _cariMsgDuzeltmeYapilamazCaption;
            set
            {
                _cariMsgDuzeltmeYapilamazCaption = value;
                OnPropertyChanged("CariMsgDuzeltmeYapilamazCaption");
            }
        }

        public string CariMsgDuzeltmeYapilamazTitle
        {
            get => _cariMsgDuzeltmeYapilamazTitle;
            set
            {
                _cariMsgDuzeltmeYapilamazTitle = value;
                OnPropertyChanged("CariMsgDuzeltmeYapilamazTitle");
            }
        }

        public string CariMsgDuzeltmeYapilamazButtton
        {
            get => _cariMsgDuzeltmeYapilamazButtton;
            set
            {
                // Stores the value first, then notifies under "CariMsgDuzeltmeYapilamazButtton",
                // which is identical to the property name.
                _cariMsgDuzeltmeYapilamazButtton = value;
                OnPropertyChanged("CariMsgDuzeltmeYapilamazButtton");
            }
        }

        #endregion

        #region MsgAdresIlBosGecilemez
        /// <summary>
        /// Default triple for the CariMsgAdresIlBosGecilemez properties. It sits in its own region
        /// inside MsgAciklama like the other groups.
        /// </summary>
        private string _cariMsgAdresIlBosGecilemezCaption = "İl Boş Geçilemez";
        private string _cariMsgAdresIlBosGecilemezTitle = "Dikkat.!";
        private string _cariMsgAdresIlBosGecilemezButton = "Tamam";

        public string CariMsgAdresIlBosGecilemezCaption
        {
            get => _cariMsgAdresIlBosGecilemezCaption;
            set
            {
                _cariMsgAdresIlBosGecilemezCaption = value;
                OnPropertyChanged("CariMsgAdresIlBosGecilemezCaption");
            }
        }

        public string CariMsgAdresIlBosGecilemezTitle
        {
            get => _cariMsgAdresIlBosGecilemezTitle;
            set
            {
                _cariMsgAdresIlBosGecilemezTitle = value;
                OnPropertyChanged("CariMsgAdresIlBosGecilemezTitle");
            }
        }

        public string CariMsgAdresIlBosGecilemezButton
        {
            get => _cariMsgAdresIlBosGecilemezButton;
            set
            {
                _cariMsgAdresIlBosGecilemezButton = value;
                OnPropertyChanged("CariMsgAdresIlBosGecilemezButton");
            }
        }
        #endregion

        #region MsgKayitIslemBasarili

        /// <summary>
        /// The Caption default holds two sentences in one string. The property stores and returns
        /// it as a single value; nothing here splits or formats it.
        /// </summary>
        private string _cariMsgKayitBasariliCaption = "Kayıt İşlemi Başarılı. Sayfa Yenileniyor";
        private string _cariMsgKayitBasariliTitle = "Dikkat.!";
        private string _cariMsgKayitBasariliButton = "Tamam";

        public string CariMsgKayitBasariliCaption
        {
            get => _cariMsgKayitBasariliCaption;
            set
            {
                _cariMsgKayitBasariliCaption = value;
                OnPropertyChanged("CariMsgKayitBasariliCaption");
            }
        }

        public string CariMsgKayitBasariliTitle
        {
            get => _cariMsgKayitBasariliTitle;
            set
            {
                _cariMsgKayitBasariliTitle = value;
                OnPropertyChanged("CariMsgKayitBasariliTitle");
            }
        }

        public string CariMsgKayitBasariliButton
        {
            get => _cariMsgKayitBasariliButton;
            set
            {
                _cariMsgKayitBasariliButton = value;
                OnPropertyChanged("CariMsgKayitBasariliButton");
            }
        }

        #endregion

        #region MsgKayitIslemBasarisiz

        /// <summary>
        /// Default triple for the CariMsgKayitBasarisiz properties. It is kept apart from the
        /// CariMsgKayitBasarili triple, so each of the two can be changed without touching the
        /// other.
        /// </summary>
        private string _cariMsgKayitBasarisizCaption = "Kayıt İşlemi Başarısız";
        private string _cariMsgKayitBasarisizTitle = "Dikkat.!";
        private string _cariMsgKayitBasarisizButton = "Tamam";

        public string CariMsgKayitBasarisizCaption
        {
            get => _cariMsgKayitBasarisizCaption;
            set
            {
                _cariMsgKayitBasarisizCaption = value;
                OnPropertyChanged("CariMsgKayitBasarisizCaption");
            }
        }

        public string CariMsgKayitBasarisizTitle
        {
            get => _cariMsgKayitBasarisizTitle;
            set
            {
                _cariMsgKayitBasarisizTitle = value;
                OnPropertyChanged("CariMsgKayitBasarisizTitle");
            }
        }

        public string CariMsgKayitBasarisizButton
        {
            get => _cariMsgKayitBasarisizButton;
            set
            {
                _cariMsgKayitBasarisizButton = value;
                OnPropertyChanged("CariMsgKayitBasarisizButton");
            }
        }

        #endregion

        #region MsgKayitSilmeBasarili

        /// <summary>
        /// As with CariMsgKayitBasariliCaption, the Caption default holds more than one sentence in
        /// a single string.
        /// </summary>
        private string _cariMsgKayitSilmeBasariliCaption = "Kayıt Silindi. İşlemi Başarılı Sayfa Yenileniyor";
        private string _cariMsgKayitSilmeBasariliTitle = "Dikkat.!";
        private string _cariMsgKayitSilmeBasariliButton = "Tamam";

        public string CariMsgKayitSilmeBasariliCaption
        {
            get => _cariMsgKayitSilmeBasariliCaption;
            set
            {
                _cariMsgKayitSilmeBasariliCaption = value;
                OnPropertyChanged("CariMsgKayitSilmeBasariliCaption");
            }
        }

        public string CariMsgKayitSilmeBasariliTitle
        {
            get => _cariMsgKayitSilmeBasariliTitle;
            set
            {
                _cariMsgKayitSilmeBasariliTitle = value;
                OnPropertyChanged("CariMsgKayitSilmeBasariliTitle");
            }
        }

        public string CariMsgKayitSilmeBasariliButton
        {
            get => _cariMsgKayitSilmeBasariliButton;
            set
            {
                _cariMsgKayitSilmeBasariliButton = value;
                OnPropertyChanged("CariMsgKayitSilmeBasariliButton");
            }
        }

        #endregion

        #region MsgKayitSilmeBasarisiz

        /// <summary>
        /// Default triple for the CariMsgKayitSilmeBasarisiz properties, with the shared Title and
        /// Button defaults.
        /// </summary>
        private string _cariMsgKayitSilmeBasarisizCaption = "Kayıt Silinemedi. İşlemi Başarısız";
        private string _cariMsgKayitSilmeBasarisizTitle = "Dikkat.!";
        private string _cariMsgKayitSilmeBasarisizButton = "Tamam";

        public string CariMsgKayitSilmeBasarisizCaption
        {
            get => _cariMsgKayitSilmeBasarisizCaption;
            set
            {
                _cariMsgKayitSilmeBasarisizCaption = value;
                OnPropertyChanged("CariMsgKayitSilmeBasarisizCaption");
            }
        }

        public string CariMsgKayitSilmeBasarisizTitle
        {
            get => _cariMsgKayitSilmeBasarisizTitle;
            set
            {
                _cariMsgKayitSilmeBasarisizTitle = value;
                OnPropertyChanged("CariMsgKayitSilmeBasarisizTitle");
            }
        }

        public string CariMsgKayitSilmeBasarisizButton
        {
            get => _cariMsgKayitSilmeBasarisizButton;
            set
            {
                _cariMsgKayitSilmeBasarisizButton = value;
                OnPropertyChanged("CariMsgKayitSilmeBasarisizButton");
            }
        }

        #endregion

        #region MsgKayitSilmeSoru

        /// <summary>
        /// The only region with four members. Besides the Caption, Title and Button triple,
        /// _cariMsgVazgec supplies a second button text, and the Button default here is "Onayla"
        /// rather than "Tamam".
        /// </summary>
        private string _cariMsgKayitSilSoruCaption = "Cari Kaydını Silmeden Önce Daha Önce Kullanmadığınızdan Emin Olun.! Cari Kaydı Silmek İstediğinizden Emin misiniz?";
        private string _cariMsgKayitSilSoruTitle = "Dikkat.!";
        private string _cariMsgKayitSilSoruButton = "Onayla";
        private string _cariMsgVazgec = "Vazgeç";

        public string CariMsgKayitSilSoruCaption
        {
            get => _cariMsgKayitSilSoruCaption;
            set
            {
                _cariMsgKayitSilSoruCaption = value;
                OnPropertyChanged("CariMsgKayitSilSoruCaption");
            }
        }

        public string CariMsgKayitSilSoruTitle
        {
            get => _cariMsgKayitSilSoruTitle;
            set
            {
                _cariMsgKayitSilSoruTitle = value;
                OnPropertyChanged("CariMsgKayitSilSoruTitle");
            }
        }

        public string CariMsgKayitSilSoruButton
        {
            get => _cariMsgKayitSilSoruButton;
            set
            {
                _cariMsgKayitSilSoruButton = value;
                OnPropertyChanged("CariMsgKayitSilSoruButton");
            }
        }

        /// <summary>
        /// CariMsgVazgec has no Caption or Title partner. Setting it stores the value and notifies
        /// only under "CariMsgVazgec", leaving the three CariMsgKayitSilSoru properties unchanged.
        /// </summary>
        public string CariMsgVazgec
        {
            get => _cariMsgVazgec;
            set
            {
                _cariMsgVazgec = value;
                OnPropertyChanged("CariMsgVazgec");
            }
        }

        #endregion

        #endregion

        #endregion

    }
}

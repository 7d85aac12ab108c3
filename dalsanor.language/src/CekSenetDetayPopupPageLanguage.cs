/*
 * Holds the display texts for one form as bindable string properties, each starting with a Turkish
 * default set by its field initializer. Every setter stores the new value and then raises
 * PropertyChanged with that property's own name, so anything bound to the property re-reads only
 * that text. Replacing texts at runtime needs nothing more than assigning the properties. No
 * setter compares the old and new values, so assigning the same text still raises the event, and a
 * null value is stored as given.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class CekSenetDetayPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// Field initializers run when the instance is constructed, so a fresh instance shows these
        /// defaults until a setter is called.
        /// </summary>
        private string pickerCekSahibiTitle = "Çek Sahibi";
        public string PickerCekSahibiTitle
        {
            get { return pickerCekSahibiTitle; }
            set
            {
                pickerCekSahibiTitle = value;
                // The nameof operator keeps the raised name equal to the property name if the
                // property is renamed. A mismatched string would leave anything bound to
                // PickerCekSahibiTitle showing the old text.
                OnPropertyChanged(nameof(PickerCekSahibiTitle));
            }
        }

        private string pickerItemKendisi = "Kendisi";
        public string PickerItemKendisi
        {
            get { return pickerItemKendisi; }
            set
            {
                pickerItemKendisi = value;
                OnPropertyChanged(nameof(PickerItemKendisi));
            }
        }

        /// <summary>
        /// Each backing field is independent, so changing PickerItemMusterisi leaves
        /// PickerItemKendisi and the title untouched.
        /// </summary>
        private string pickerItemMusterisi = "Müşterisi";
        public string PickerItemMusterisi
        {
            get { return pickerItemMusterisi; }
            set
            {
                pickerItemMusterisi = value;
                OnPropertyChanged(nameof(PickerItemMusterisi));
            }
        }

        private string bankaNo = "Banka No";
        public string BankaNo
        {
            get { return bankaNo; }
            set
            {
                bankaNo = value;
                OnPropertyChanged(nameof(BankaNo));
            }
        }

        private string borcluIsmi = "Borçlu İsmi";
        public string BorcluIsmi
        {
            get { return borcluIsmi; }
            set
            {
                borcluIsmi = value;
                OnPropertyChanged(nameof(BorcluIsmi));
            }
        }

        private string aciklama = "Açıklama";
        public string Aciklama
        {
            get { return aciklama; }
            set
            {
                aciklama = value;
                OnPropertyChanged(nameof(Aciklama));
            }
        }

        private string bankaSeciniz = "Banka Seçiniz";
        public string BankaSeciniz
        {
            get { return bankaSeciniz; }
            set
            {
                bankaSeciniz = value;
                OnPropertyChanged(nameof(BankaSeciniz));
            }
        }

        private string bankaSubesi = "Banka Şubesi";
        public string BankaSubesi
        {
            get { return bankaSubesi; }
            set
            {
                bankaSubesi = value;
                OnPropertyChanged(nameof(BankaSubesi));
            }
        }

        private string hesapNo = "Hesap No";
        public string HesapNo
        {
            get { return hesapNo; }
            set
            {
                hesapNo = value;
                OnPropertyChanged(nameof(HesapNo));
            }
        }

        private string cekNo = "Çek No";
        public string CekNo
        {
            get { return cekNo; }
            set
            {
                cekNo = value;
                OnPropertyChanged(nameof(CekNo));
            }
        }

        private string kesideYeri = "Keşide Yeri";
        public string KesideYeri
        {
            get { return kesideYeri; }
            set
            {
                kesideYeri = value;
                OnPropertyChanged(nameof(KesideYeri));
            }
        }

        /// <summary>
        /// The default includes its question mark, and any replacement is shown exactly as
        /// assigned, with no trimming or formatting.
        /// </summary>
        private string tasrami = "Taşra mı?";
        public string Tasrami
        {
            get { return tasrami; }
            set
            {
                tasrami = value;
                OnPropertyChanged(nameof(Tasrami));
            }
        }

        private string adatVadesi = "Adat Vadesi";
        public string AdatVadesi
        {
            get { return adatVadesi; }
            set
            {
                adatVadesi = value;
                OnPropertyChanged(nameof(AdatVadesi));
            }
        }

        /// <summary>
        /// Bindings refer to the property name BtnDevam rather than to its text. Replacing the
        /// default text therefore leaves every binding intact.
        /// </summary>
        private string btnDevam = "Tamam";
        public string BtnDevam
        {
            get { return btnDevam; }
            set
            {
                btnDevam = value;
                OnPropertyChanged(nameof(BtnDevam));
            }
        }

        /// <summary>
        /// This is null until a listener subscribes, and OnPropertyChanged tolerates that case.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter passes its name explicitly with nameof, so CallerMemberName only fills the
        /// name when a caller omits the argument. Because the method is protected and virtual, a
        /// subclass can override it to intercept or suppress every notification of this class.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional operator reads the delegate once. Raising with no subscribers
            // does nothing, and a subscriber removed just before the call cannot cause a
            // NullReferenceException. A new PropertyChangedEventArgs is allocated for each raise.
            PropertyChanged ?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

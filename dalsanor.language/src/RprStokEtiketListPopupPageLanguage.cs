/*
 * Holds seven bindable texts: six labels with Turkish defaults, and an Exception text that has no
 * default. Each setter stores the value and then passes its property name to the inherited
 * OnPropertyChanged.
 */
using System;
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class RprStokEtiketListPopupPageLanguage : DalsanorLangBase
    {
        private string _evrakTarih = "Tarih";
        private string _evrakSeri = "Evrak Seri";
        private string _evrakSira = "Evrak Sıra";
        private string _aciklama = "Açıklama";
        private string _depoAdi = "Depo Adı";
        private string _mikroyaGonderildi = "Mikroya Gönderildi";
        /// <summary>
        /// This field has no initializer, so Exception reads null until something assigns it, and a
        /// view bound to it has to handle null.
        /// </summary>
        private string _exception;

        public string EvrakTarih
        {
            get => _evrakTarih;
            set
            {
                _evrakTarih = value;
                OnPropertyChanged(nameof(EvrakTarih));
            }
        }

        public string EvrakSeri
        {
            get => _evrakSeri;
            set
            {
                _evrakSeri = value;
                OnPropertyChanged(nameof(EvrakSeri));
            }
        }

        public string EvrakSira
        {
            get => _evrakSira;
            set
            {
                _evrakSira = value;
                OnPropertyChanged(nameof(EvrakSira));
            }
        }

        public string Aciklama
        {
            get => _aciklama;
            set
            {
                _aciklama = value;
                OnPropertyChanged(nameof(Aciklama));
            }
        }

        public string DepoAdi
        {
            get => _depoAdi;
            set
            {
                _depoAdi = value;
                OnPropertyChanged(nameof(DepoAdi));
            }
        }

        public string MikroyaGonderildi
        {
            get => _mikroyaGonderildi;
            set
            {
                _mikroyaGonderildi = value;
                OnPropertyChanged(nameof(MikroyaGonderildi));
            }
        }

        /// <summary>
        /// Inside this class, the simple name Exception in an expression refers to this string
        /// property, even with System imported. Either way, nameof(Exception) yields "Exception".
        /// </summary>
        public string Exception
        {
            get => _exception;
            set
            {
                _exception = value;
                OnPropertyChanged(nameof(Exception));
            }
        }
    }
}

/*
 * Provides six captions for a popup listing depot transfer documents: date, series, number, source
 * and target depot, and a sent flag. Each caption is a string property with a Turkish default.
 * Each setter stores the value and then raises PropertyChanged through OnPropertyChanged with the
 * property's name, so listeners receive every replacement.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class RprDepoSevkListPopupPageLanguage : INotifyPropertyChanged
    {
        private string _evrakTarihi = "Evrak Tarihi";
        public string EvrakTarihi
        {
            get { return _evrakTarihi; }
            set
            {
                _evrakTarihi = value;
                OnPropertyChanged();
            }
        }

        private string _evrakSeri = "Evrak Seri";
        public string EvrakSeri
        {
            get { return _evrakSeri; }
            set
            {
                _evrakSeri = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The third caption here is "Evrak No", where the invoice popups use "Evrak Sıra" at the
        /// same position.
        /// </summary>
        private string _evrakNo = "Evrak No";
        public string EvrakNo
        {
            get { return _evrakNo; }
            set
            {
                _evrakNo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The property is named KaynakDepo while its default reads "Kaynak Depo No" and its
        /// counterpart is named HedefDepoNo. Bindings and event handlers must use the name
        /// KaynakDepo, because that is what PropertyChanged reports.
        /// </summary>
        private string _kaynakDepo = "Kaynak Depo No";
        public string KaynakDepo
        {
            get { return _kaynakDepo; }
            set
            {
                _kaynakDepo = value;
                OnPropertyChanged();
            }
        }

        private string _hedefDepoNo = "Hedef Depo No";
        public string HedefDepoNo
        {
            get { return _hedefDepoNo; }
            set
            {
                _hedefDepoNo = value;
                OnPropertyChanged();
            }
        }

        private string _mikroyaGonderildi = "Mikroya Gönderildi";
        public string MikroyaGonderildi
        {
            get { return _mikroyaGonderildi; }
            set
            {
                _mikroyaGonderildi = value;
                OnPropertyChanged();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // This runs synchronously inside the setter after the field update. It has no effect
            // when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

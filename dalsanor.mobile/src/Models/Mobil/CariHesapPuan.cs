/*
 * Holds a record of text fields, a Guid and five nullable Double amounts, and tells bound
 * listeners about changes. Each property setter except CariGuid's stores the new value and then
 * raises PropertyChanged with that property's name through OnPropertyChanged. The number fields
 * start at 0, and the text fields start at null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.mobile.Models.Mobil
{
    public class CariHesapPuan : INotifyPropertyChanged
    {


        /// <summary>
        /// These amounts start at 0 rather than null, so a new instance reports 0 until a setter
        /// stores another value, null included.
        /// </summary>
        private Double? cariAnaDovizBakiye = 0;
        private Double? cariAlternatifDovizBakiye = 0;
        private Double? cariOrjinalDovizBakiye = 0;
        private Double? cariPuan = 0;
        private Double? cariPuanKarsiligiTutar = 0;

        /// <summary>
        /// An auto-property with no notification, so a change after binding does not reach
        /// listeners.
        /// </summary>
        public Guid CariGuid { get; set; }

        private String cariKodu;
        public String CariKodu
        {
            get { return cariKodu; }
            // The event fires on every assignment, even when the value is unchanged, because
            // nothing compares old and new values.
            set
            {
                cariKodu = value;
                OnPropertyChanged(nameof(CariKodu));
            }
        }
        private String cariUnvan;
        public String CariUnvan
        {
            get { return cariUnvan; }
            set
            {
                cariUnvan = value;
                OnPropertyChanged(nameof(CariUnvan));
            }
        }

        private String cariUnvan2;

        public String CariUnvan2
        {
            get { return cariUnvan2; }
            set
            {
                cariUnvan2 = value;
                OnPropertyChanged(nameof(CariUnvan2));
            }
        }
        public Double? CariAnaDovizBakiye
        {
            get { return cariAnaDovizBakiye; }
            set
            {
                cariAnaDovizBakiye = value;
                OnPropertyChanged(nameof(CariAnaDovizBakiye));
            }
        }
        public Double? CariAlternatifDovizBakiye
        {
            get { return cariAlternatifDovizBakiye; }
            set
            {
                cariAlternatifDovizBakiye = value;
                OnPropertyChanged(nameof(CariAlternatifDovizBakiye));
            }
        }
        public Double? CariOrjinalDovizBakiye
        {
            get { return cariOrjinalDovizBakiye; }
            set
            {
                cariOrjinalDovizBakiye = value;
                OnPropertyChanged(nameof(CariOrjinalDovizBakiye));
            }
        }
        public Double? CariPuan
        {
            get { return cariPuan; }
            set
            {
                cariPuan = value;
                OnPropertyChanged(nameof(CariPuan));
            }
        }
        public Double? CariPuanKarsiligiTutar
        {
            get { return cariPuanKarsiligiTutar; }
            set
            {
                cariPuanKarsiligiTutar = value;
                OnPropertyChanged(nameof(CariPuanKarsiligiTutar));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Setters pass nameof explicitly. CallerMemberName fills in the calling member's name only
        /// when no argument is given.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising the event when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

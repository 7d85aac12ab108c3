/*
 * Holds one record as a sqlite-net table row whose public properties become columns, and raises
 * PropertyChanged so bound views can refresh. Each setter stores its value in a private backing
 * field and then notifies listeners by property name, even when the new value equals the old one.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    public class IthalatDosyalari : INotifyPropertyChanged
    {
        private int _id;
        private Guid _ithalatGuid;
        private string _ithalatKodu;
        private string _ithalatIsmi;        
        private string _ithalatCariKodu;
        private string _ithalatCariUnvan;


        /// <summary>
        /// With AutoIncrement, sqlite-net assigns Id when the row is inserted, and updates and
        /// deletes find the row by this key.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public Guid IthalatGuid
        {
            get => _ithalatGuid;
            set
            {
                _ithalatGuid = value;
                OnPropertyChanged(nameof(IthalatGuid));
            }
        }

        public string IthalatKodu
        {
            get { return _ithalatKodu; }
            set
            {
                _ithalatKodu = value;
                OnPropertyChanged(nameof(IthalatKodu));
            }
        }

        public string IthalatIsmi
        {
            get { return _ithalatIsmi; }
            set
            {
                _ithalatIsmi = value;
                OnPropertyChanged(nameof(IthalatIsmi));
            }
        }

        public string IthalatCariKodu
        {
            get { return _ithalatCariKodu; }
            set
            {
                _ithalatCariKodu = value;
                OnPropertyChanged(nameof(IthalatCariKodu));
            }
        }

        public string IthalatCariUnvan
        {
            get { return _ithalatCariUnvan; }
            set
            {
                _ithalatCariUnvan = value;
                OnPropertyChanged(nameof(IthalatCariUnvan));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter passes its name through nameof, so the CallerMemberName default only
        /// applies when this is called with no argument.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising the event when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

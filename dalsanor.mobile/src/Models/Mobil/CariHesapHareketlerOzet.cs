/*
 * Defines a bindable record that sqlite-net can store as a table row, holding one summarised entry
 * with its document type, date, serial and sequence number, account code and name, currency, cost
 * centre, project, representative, total amount, a sent flag, a detail text and an error message.
 * Every property except Id keeps its value in a private field, and its setter calls the inherited
 * OnPropertyChanged with the property's name. Bindings therefore see each assignment as it
 * happens, including the ones sqlite-net makes while it loads a row. No property depends on
 * another, so they can be set in any order.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class CariHesapHareketlerOzet : DalsanorModelBase
    {
        /// <summary>
        /// Id is the table key, and sqlite-net fills it from the database on insert, so a new
        /// instance holds 0 until it is inserted. Unlike the other properties, it has no backing
        /// field and calls no change notification.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Being a byte, the document type can only hold 0 to 255, and a new instance starts at 0.
        /// </summary>
        private byte cariHarEvrakTipi;
        public byte CariHarEvrakTipi
        {
            get => cariHarEvrakTipi;
            set
            {
                cariHarEvrakTipi = value;
                // The name passed here must match the property name exactly. Because it is a
                // string literal rather than nameof, renaming the property without changing this
                // string leaves listeners waiting on the old name. The setter does not compare old
                // and new values, so assigning the same value still calls OnPropertyChanged.
                OnPropertyChanged("CariHarEvrakTipi");
            }
        }

        public DateTime CariHarTarih
        {
            get => cariHarTarih;
            set
            {
                cariHarTarih = value;
                OnPropertyChanged("CariHarTarih");
            }
        }
        /// <summary>
        /// DateTime.Now.Date is evaluated when the instance is constructed and keeps only the local
        /// date. For example, an object built at 14:30 starts with 00:00 of that same day.
        /// </summary>
        private DateTime cariHarTarih = DateTime.Now.Date;

        public string CariHarEvrakSeri
        {
            get => cariHarEvrakSeri;
            set
            {
                cariHarEvrakSeri = value;
                OnPropertyChanged("CariHarEvrakSeri");
            }
        }
        /// <summary>
        /// Starting at String.Empty means reads return empty text rather than null until a value is
        /// assigned. Every string field in this class follows the same pattern, but a setter still
        /// accepts null if one is assigned.
        /// </summary>
        private string cariHarEvrakSeri = String.Empty;

        private int cariHarEvrakSiraNo;
        public int CariHarEvrakSiraNo
        {
            get => cariHarEvrakSiraNo;
            set
            {
                cariHarEvrakSiraNo = value;
                OnPropertyChanged("CariHarEvrakSiraNo");
            }
        }

        public string CariHarKodu
        {
            get => cariHarKodu;
            set
            {
                cariHarKodu = value;
                OnPropertyChanged("CariHarKodu");
            }
        }
        private string cariHarKodu = String.Empty;

        public string CariHarIsmi
        {
            get => cariHarIsmi;
            set
            {
                cariHarIsmi = value;
                OnPropertyChanged("CariHarIsmi");
            }
        }
        private string cariHarIsmi = String.Empty;

        private byte cariHarDovizCinsi;
        public byte CariHarDovizCinsi
        {
            get => cariHarDovizCinsi;
            set
            {
                cariHarDovizCinsi = value;
                OnPropertyChanged("CariHarDovizCinsi");
            }
        }

        public string CariHarDovizIsmi
        {
            get => cariHarDovizIsmi;
            set
            {
                cariHarDovizIsmi = value;
                OnPropertyChanged("CariHarDovizIsmi");
            }
        }
        private string cariHarDovizIsmi = String.Empty;

        public string CariHarSrmMerkezKodu
        {
            get => cariHarSrmMerkezKodu;
            set
            {
                cariHarSrmMerkezKodu = value;
                OnPropertyChanged("CariHarSrmMerkezKodu");
            }
        }
        private string cariHarSrmMerkezKodu = String.Empty;

        public string CariHarSrmMerkezIsmi
        {
            get => cariHarSrmMerkezIsmi;
            set
            {
                cariHarSrmMerkezIsmi = value;
                OnPropertyChanged("CariHarSrmMerkezIsmi");
            }
        }
        private string cariHarSrmMerkezIsmi = String.Empty;

        public string CariHarProjeKodu
        {
            get => cariHarProjeKodu;
            set
            {
                cariHarProjeKodu = value;
                OnPropertyChanged("CariHarProjeKodu");
            }
        }
        private string cariHarProjeKodu = String.Empty;

        public string CariHarProjeIsmi
        {
            get => cariHarProjeIsmi;
            set
            {
                cariHarProjeIsmi = value;
                OnPropertyChanged("CariHarProjeIsmi");
            }
        }
        private string cariHarProjeIsmi = String.Empty;

        public string CariHarTemsilciKodu
        {
            get => cariHarTemsilciKodu;
            set
            {
                cariHarTemsilciKodu = value;
                OnPropertyChanged("CariHarTemsilciKodu");
            }
        }
        private string cariHarTemsilciKodu = String.Empty;

        public string CariHarTemsilciIsmi
        {
            get => cariHarTemsilciIsmi;
            set
            {
                cariHarTemsilciIsmi = value;
                OnPropertyChanged("CariHarTemsilciIsmi");
            }
        }
        private string cariHarTemsilciIsmi = String.Empty;

        /// <summary>
        /// The total is a double, so it carries binary floating-point rounding, and a new instance
        /// starts at 0.
        /// </summary>
        private double cariHarToplamTutar;
        public double CariHarToplamTutar
        {
            get => cariHarToplamTutar;
            set
            {
                cariHarToplamTutar = value;
                OnPropertyChanged("CariHarToplamTutar");
            }
        }

        /// <summary>
        /// The flag starts false for every new instance, and nothing in this class sets it.
        /// </summary>
        private bool mikroyaGonderildi;
        public bool MikroyaGonderildi
        {
            get => mikroyaGonderildi;
            set
            {
                mikroyaGonderildi = value;
                OnPropertyChanged("MikroyaGonderildi");
            }
        }

        public string CariHarDetay
        {
            get => cariHarDetay;
            set
            {
                cariHarDetay = value;
                OnPropertyChanged("CariHarDetay");
            }
        }
        private string cariHarDetay = string.Empty;

        public string ExceptionErrorMessage 
        { 
            get => exceptionErrorMessage;
            set
            {
                exceptionErrorMessage = value;
                OnPropertyChanged("ExceptionErrorMessage");
            }
        } 
        /// <summary>
        /// This property has a public getter and setter and no [Ignore], so sqlite-net stores the
        /// error text as an ordinary column alongside the other fields.
        /// </summary>
        private string exceptionErrorMessage = string.Empty;
    }
}

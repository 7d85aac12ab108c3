/*
 * Bindable model that sqlite-net can store as a table row. Id carries the library's primary key
 * and auto-increment attributes, and the other properties are plain stored values whose setters
 * each call OnPropertyChanged with their own name. Nothing links the fields: HizmetDovizIsmi is
 * not derived from HizmetDovizCinsi, and HizmetKdvOrani is not derived from HizmetVergiPntr.
 */
using dalsanor.mobile.Models.Abstract;
using System;
using SQLite;
namespace dalsanor.mobile.Models.Mobil
{
    public class HizmetHesaplari : DalsanorModelBase
    {
        #region variables

        private int _id;
        private Guid _hizmetGuid;
        private string _hizmetKodu;
        private string _hizmetIsmi;
        private string _hizmetBirim;
        private Byte? _hizmetVergiPntr;
        private int _hizmetKdvOrani;
        private byte _hizmetDovizCinsi;
        private string _hizmetDovizIsmi;
        private double _hizmetFiyat;


        #endregion

        #region properties

        /// <summary>
        /// SQLite generates this key on insert, and sqlite-net writes the generated number back to
        /// the object.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid HizmetGuid { get => _hizmetGuid; set { _hizmetGuid = value; OnPropertyChanged("HizmetGuid"); } }
        public string HizmetKodu { get => _hizmetKodu; set { _hizmetKodu = value; OnPropertyChanged("HizmetKodu"); } }
        public string HizmetIsmi { get => _hizmetIsmi; set { _hizmetIsmi = value; OnPropertyChanged("HizmetIsmi"); } }
        public string HizmetBirim { get => _hizmetBirim; set { _hizmetBirim = value; OnPropertyChanged("HizmetBirim"); } }
        /// <summary>
        /// This is the only nullable byte here, so an absent value stays null, whereas
        /// HizmetDovizCinsi falls back to its default of zero.
        /// </summary>
        public Byte? HizmetVergiPntr { get => _hizmetVergiPntr; set { _hizmetVergiPntr = value; OnPropertyChanged("HizmetVergiPntr"); } }
        public int HizmetKdvOrani { get => _hizmetKdvOrani; set { _hizmetKdvOrani = value; OnPropertyChanged("HizmetKdvOrani"); } }
        public byte HizmetDovizCinsi { get => _hizmetDovizCinsi; set { _hizmetDovizCinsi = value; OnPropertyChanged("HizmetDovizCinsi"); } }
        public string HizmetDovizIsmi { get => _hizmetDovizIsmi; set { _hizmetDovizIsmi = value; OnPropertyChanged("HizmetDovizIsmi"); } }
        public double HizmetFiyat { get => _hizmetFiyat; set { _hizmetFiyat = value; OnPropertyChanged("HizmetFiyat"); } }
        #endregion
    }
}

/*
 * Holds one export file as a storable, bindable row with an auto-incremented key; each setter
 * stores its value and then raises OnPropertyChanged under the property's name.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Export file of a customer (the export counterpart of IthalatDosyalari).
    /// </summary>
    public class IhracatDosyalari : DalsanorModelBase
    {
        private int _id;
        private Guid _ihracatGuid;
        private string _ihracatKodu;
        private string _ihracatIsmi;
        private string _ihracatCariKodu;

        /// <summary>
        /// sqlite-net sets Id on insert; IhracatGuid is a separate identity.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid IhracatGuid { get => _ihracatGuid; set { _ihracatGuid = value; OnPropertyChanged("IhracatGuid"); } }
        public string IhracatKodu { get => _ihracatKodu; set { _ihracatKodu = value; OnPropertyChanged("IhracatKodu"); } }
        public string IhracatIsmi { get => _ihracatIsmi; set { _ihracatIsmi = value; OnPropertyChanged("IhracatIsmi"); } }
        /// <summary>
        /// The customer link is a plain code string, with no check that such a customer exists.
        /// </summary>
        public string IhracatCariKodu { get => _ihracatCariKodu; set { _ihracatCariKodu = value; OnPropertyChanged("IhracatCariKodu"); } }
    }
}

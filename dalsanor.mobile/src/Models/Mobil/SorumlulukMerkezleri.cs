/*
 * Cost centre record for the local SQLite table: each setter stores its value and then passes the
 * property name to the base class's OnPropertyChanged, with no equality check, so assigning the
 * same value still notifies.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Cost centre row of the local database.
    /// </summary>
    public class SorumlulukMerkezleri : DalsanorModelBase
    {
        private int _id;
        private Guid _srmMerkezGuid;
        private string _srmMerkezKodu;
        private string _srmMerkezIsmi;

        /// <summary>
        /// Id is assigned by the database on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public Guid SrmMerkezGuid { get => _srmMerkezGuid; set { _srmMerkezGuid = value; OnPropertyChanged("SrmMerkezGuid"); } }
        public string SrmMerkezKodu { get => _srmMerkezKodu; set { _srmMerkezKodu = value; OnPropertyChanged("SrmMerkezKodu"); } }
        public string SrmMerkezIsmi { get => _srmMerkezIsmi; set { _srmMerkezIsmi = value; OnPropertyChanged("SrmMerkezIsmi"); } }
    }
}

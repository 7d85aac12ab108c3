/*
 * Label print order header for the local SQLite table: document date, series and sequence number,
 * warehouse number and name, type, description and copy count, with the MikroyaGonderildi flag and
 * Exception text stored alongside. Its lines live only inside StkEtiketBasimDetayJson, so changing
 * one line means rewriting that whole string. Setters notify through the base class on each
 * assignment.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Header of a label print order; its lines are kept as JSON in StkEtiketBasimDetayJson.
    /// </summary>
    public class StokEtiketBasimOzet : DalsanorModelBase
    {
        private int _id;
        /// <summary>
        /// DateTime defaults to DateTime.MinValue if never set.
        /// </summary>
        private DateTime _stkEtiketEvrakTarih;
        private string _stkEtiketEvrakSeri;
        private int _stkEtiketEvrakSira;
        private int _stkEtiketDepoNo;
        private string _stkEtiketDepoAdi;
        /// <summary>
        /// Plain int with no range check; the meaning of each value is not defined here.
        /// </summary>
        private int _stkEtiketTip;
        private string _stkEtiketAciklama;
        private int _stkEtiketBasimAdet;
        /// <summary>
        /// Stays null until lines are serialised in.
        /// </summary>
        private string _stkEtiketBasimDetayJson;
        /// <summary>
        /// False by default, so a freshly created header starts with this flag cleared.
        /// </summary>
        private bool _mikroyaGonderildi;
        private string _exception;

        /// <summary>
        /// Assigned by the database on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public DateTime StkEtiketEvrakTarih { get => _stkEtiketEvrakTarih; set { _stkEtiketEvrakTarih = value; OnPropertyChanged("StkEtiketEvrakTarih"); } }
        public string StkEtiketEvrakSeri { get => _stkEtiketEvrakSeri; set { _stkEtiketEvrakSeri = value; OnPropertyChanged("StkEtiketEvrakSeri"); } }
        public int StkEtiketEvrakSira { get => _stkEtiketEvrakSira; set { _stkEtiketEvrakSira = value; OnPropertyChanged("StkEtiketEvrakSira"); } }
        public int StkEtiketDepoNo { get => _stkEtiketDepoNo; set { _stkEtiketDepoNo = value; OnPropertyChanged("StkEtiketDepoNo"); } }
        public string StkEtiketDepoAdi { get => _stkEtiketDepoAdi; set { _stkEtiketDepoAdi = value; OnPropertyChanged("StkEtiketDepoAdi"); } }
        public int StkEtiketTip { get => _stkEtiketTip; set { _stkEtiketTip = value; OnPropertyChanged("StkEtiketTip"); } }
        public string StkEtiketAciklama { get => _stkEtiketAciklama; set { _stkEtiketAciklama = value; OnPropertyChanged("StkEtiketAciklama"); } }
        public int StkEtiketBasimAdet { get => _stkEtiketBasimAdet; set { _stkEtiketBasimAdet = value; OnPropertyChanged("StkEtiketBasimAdet"); } }
        public string StkEtiketBasimDetayJson { get => _stkEtiketBasimDetayJson; set { _stkEtiketBasimDetayJson = value; OnPropertyChanged("StkEtiketBasimDetayJson"); } }
        public bool MikroyaGonderildi { get => _mikroyaGonderildi; set { _mikroyaGonderildi = value; OnPropertyChanged("MikroyaGonderildi"); } }
        public string Exception { get => _exception; set { _exception = value; OnPropertyChanged("Exception"); } }
    }
}

/*
 * Holds one row of stock data as an auto-numbered integer key, a Guid and six strings, each kept
 * in a private field behind a public property. Every setter stores the value first and then calls
 * OnPropertyChanged from DalsanorModelBase with the property name as a string literal. A renamed
 * property needs its literal renamed as well, or the notification goes out under the old name.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class MagazaStoklar : DalsanorModelBase
    {
        /// <summary>
        /// The sqlite-net attributes sit after the field on this line but attach to the Id property
        /// that follows, which makes Id the table key. On insert, sqlite-net fills in a new number
        /// and writes it back through this setter.
        /// </summary>
        int _id; [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _id; }
            set
            { _id = value; OnPropertyChanged("Id"); }
        }
        Guid _stokGuid;
        public Guid StokGuid
        {
            get { return _stokGuid; }
            set
            { _stokGuid = value; OnPropertyChanged("StokGuid"); }
        }
        string _stokKodu;
        public string StokKodu
        {
            get { return _stokKodu; }
            set
            { _stokKodu = value; OnPropertyChanged("StokKodu"); }
        }
        string _stokIsmi;
        public string StokIsmi
        {
            get { return _stokIsmi; }
            set
            { _stokIsmi = value; OnPropertyChanged("StokIsmi"); }
        }
        string _stokMarkaKodu;
        public string StokMarkaKodu
        {
            get { return _stokMarkaKodu; }
            set
            { _stokMarkaKodu = value; OnPropertyChanged("StokMarkaKodu"); }
        }
        string _stokMarkaIsmi;
        public string StokMarkaIsmi
        {
            get { return _stokMarkaIsmi; }
            set
            { _stokMarkaIsmi = value; OnPropertyChanged("StokMarkaIsmi"); }
        }
        string _stokResimUrl;
        public string StokResimUrl
        {
            get { return _stokResimUrl; }
            set
            { _stokResimUrl = value; OnPropertyChanged("StokResimUrl"); }
        }
        string _stokSlide;
        public string StokSlide
        {
            get { return _stokSlide; }
            set
            { _stokSlide = value; OnPropertyChanged("StokSlide"); }
        }
    }
}

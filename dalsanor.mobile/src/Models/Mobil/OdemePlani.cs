/*
 * Holds one row of the OdemePlani table: an auto-numbered key, an integer number and two strings.
 * Each setter stores the value and then calls OnPropertyChanged with the property name.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    public class OdemePlani : DalsanorModelBase
    {
        /// <summary>
        /// The attributes attach to Id, which sqlite-net assigns on insert and uses as the key.
        /// </summary>
        int _id; [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _id; }
            set
            { _id = value; OnPropertyChanged("Id"); }
        }
        /// <summary>
        /// Separate from Id: sqlite-net never sets OdemePlaniNo, so it holds 0 until a caller sets
        /// it.
        /// </summary>
        int _odemePlaniNo;
        public int OdemePlaniNo
        {
            get { return _odemePlaniNo; }
            set
            { _odemePlaniNo = value; OnPropertyChanged("OdemePlaniNo"); }
        }
        string _odemePlaniKodu;
        public string OdemePlaniKodu
        {
            get { return _odemePlaniKodu; }
            set
            { _odemePlaniKodu = value; OnPropertyChanged("OdemePlaniKodu"); }
        }
        string _odemePlaniAdi;
        public string OdemePlaniAdi
        {
            get { return _odemePlaniAdi; }
            set
            { _odemePlaniAdi = value; OnPropertyChanged("OdemePlaniAdi"); }
        }
    }
}

using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Stored stock count; SayimId 0 means not yet saved. Its lines are kept as JSON in
    /// SayimHareketDetay; MikroyaGonderildi is set once the service has taken it.
    /// </summary>
    public class DepoSayimSonuclari : DalsanorModelBase
    {
        private int _sayimId;
        private int _sayimEvrakNo;
        private DateTime _sayimTarihi;
        private int _sayimDepoNo;
        private string _sayimHareketDetay;
        private bool _mikroyaGonderildi;

        [PrimaryKey, AutoIncrement]
        public int SayimId { get => _sayimId; set { _sayimId = value; OnPropertyChanged("SayimId"); } }
        public int SayimEvrakNo { get => _sayimEvrakNo; set { _sayimEvrakNo = value; OnPropertyChanged("SayimEvrakNo"); } }
        public DateTime SayimTarihi { get => _sayimTarihi; set { _sayimTarihi = value; OnPropertyChanged("SayimTarihi"); } }
        public int SayimDepoNo { get => _sayimDepoNo; set { _sayimDepoNo = value; OnPropertyChanged("SayimDepoNo"); } }
        public string SayimHareketDetay { get => _sayimHareketDetay; set { _sayimHareketDetay = value; OnPropertyChanged("SayimHareketDetay"); } }
        public bool MikroyaGonderildi { get => _mikroyaGonderildi; set { _mikroyaGonderildi = value; OnPropertyChanged("MikroyaGonderildi"); } }
    }
}

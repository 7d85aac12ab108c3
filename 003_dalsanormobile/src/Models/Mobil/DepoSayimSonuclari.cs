using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Stored stock count; SayimId 0 means not yet saved.
    /// </summary>
    public class DepoSayimSonuclari : DalsanorModelBase
    {
        private int _sayimId;

        [PrimaryKey, AutoIncrement]
        public int SayimId { get => _sayimId; set { _sayimId = value; OnPropertyChanged("SayimId"); } }
    }
}

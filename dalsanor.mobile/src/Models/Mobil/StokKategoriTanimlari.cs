/*
 * Holds one SQLite row with an auto-incremented KategoriId key, a Guid, a code and a name; each
 * setter stores the value and then calls OnPropertyChanged from DalsanorModelBase with the
 * property name.
 */
using dalsanor.mobile.Models.Abstract;
namespace dalsanor.mobile.Models.Mobil
{
    public class StokKategoriTanimlari: DalsanorModelBase
    {
        private int _kategoriId;
        private System.Guid _kategoriGuid;
        /// <summary>
        /// The code and name have no initializer and start as null, so readers must allow for null.
        /// </summary>
        private string _kategoriKodu;
        private string _kategoriIsmi;
        /// <summary>
        /// KategoriId stays 0 until SQLite assigns it on insert.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int KategoriId
        {
            get { return this._kategoriId; }
            set
            {
                this._kategoriId = value;
                this.OnPropertyChanged("KategoriId");
            }
        }

        public System.Guid KategoriGuid
        {
            get { return this._kategoriGuid; }
            set
            {
                this._kategoriGuid = value;
                this.OnPropertyChanged("KategoriGuid");
            }
        }

        public string KategoriKodu
        {
            get { return this._kategoriKodu; }
            set
            {
                this._kategoriKodu = value;
                this.OnPropertyChanged("KategoriKodu");
            }
        }

        public string KategoriIsmi
        {
            get { return this._kategoriIsmi; }
            set
            {
                this._kategoriIsmi = value;
                this.OnPropertyChanged("KategoriIsmi");
            }
        }
    }
}

#region USINGS
using System;
using SQLite;
using dalsanor.mobile.Models.Abstract;
#endregion
namespace dalsanor.mobile.Models.Mobil
{
    public class StokSatisFiyatListeleri : DalsanorModelBase
    {
        private int _sfiyatListId;
        /// <summary>
        /// sqlite-net assigns this key when the row is inserted, and the library's write goes
        /// through the setter, so it also raises a notice.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int SfiyatListId
        {
            get => _sfiyatListId;
            // There is no equality check, so assigning the same value again still raises a notice
            // to every listener.
            set
            {
                _sfiyatListId = value;
                OnPropertyChanged("SfiyatListId");
            }
        }
        private Guid _sfiyatListGuid;

        public Guid SfiyatListGuid
        {
            get => _sfiyatListGuid;
            set
            {
                _sfiyatListGuid = value;
                OnPropertyChanged("SfiyatListGuid");
            }
        }
        private int? _sfiyatListNo;

        public int? SfiyatListNo
        {
            get => _sfiyatListNo;
            set
            {
                _sfiyatListNo = value;
                OnPropertyChanged("SfiyatListNo");
            }
        }
        private DateTime? _sfiyatListTarih;

        /// <summary>
        /// Null means no date is stored, which is kept distinct from any real date, including
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? SfiyatListTarih
        {
            get => _sfiyatListTarih;
            set
            {
                _sfiyatListTarih = value;
                OnPropertyChanged("SfiyatListTarih");
            }
        }
        private string _sfiyatListStokKodu;

        public string SfiyatListStokKodu
        {
            get => _sfiyatListStokKodu;
            set
            {
                _sfiyatListStokKodu = value;
                OnPropertyChanged("SfiyatListStokKodu");
            }
        }
        private double? _sfiyatListFiyat;

        /// <summary>
        /// double? keeps binary floating-point values, so a price like 0.1 is only approximate;
        /// null stays distinct from 0.
        /// </summary>
        public double? SfiyatListFiyat
        {
            get => _sfiyatListFiyat;
            set
            {
                _sfiyatListFiyat = value;
                OnPropertyChanged("SfiyatListFiyat");
            }
        }
        private int? _sfiyatListDoviz;

        public int? SfiyatListDoviz
        {
            get => _sfiyatListDoviz;
            set
            {
                _sfiyatListDoviz = value;
                OnPropertyChanged("SfiyatListDoviz");
            }
        }
        private string _sfiyatIskontoKod;

        public string SfiyatIskontoKod
        {
            get => _sfiyatIskontoKod;
            set
            {
                _sfiyatIskontoKod = value;
                OnPropertyChanged("SfiyatIskontoKod");
            }
        }
        private int? _sfiyatOdemePlaniNo;

        public int? SfiyatOdemePlaniNo
        {
            get => _sfiyatOdemePlaniNo;
            set
            {
                _sfiyatOdemePlaniNo = value;
                OnPropertyChanged("SfiyatOdemePlaniNo");
            }
        }
        /// <summary>
        /// byte? limits the value to 0–255 or null; assigning from an int needs an explicit cast,
        /// which wraps or throws depending on the checked context.
        /// </summary>
        private byte? _sfiyatBirimPntr;

        public byte? SfiyatBirimPntr
        {
            get => _sfiyatBirimPntr;
            set
            {
                _sfiyatBirimPntr = value;
                OnPropertyChanged("SfiyatBirimPntr");
            }
        }
        private int? _sfiyatDepoSiraNo;

        public int? SfiyatDepoSiraNo
        {
            get => _sfiyatDepoSiraNo;
            set
            {
                _sfiyatDepoSiraNo = value;
                OnPropertyChanged("SfiyatDepoSiraNo");
            }
        }
    }
}

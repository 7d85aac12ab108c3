/*
 * Represents one sqlite-net row with a generated id, a Guid, a work order code, a nullable byte,
 * stock, parti, lot, depot, work center and phase fields, and three nullable quantities. The text
 * fields start non-null. The numeric fields other than the key are nullable, so a missing value is
 * kept as null rather than 0. Each setter stores the value and then notifies, and no quantity is
 * derived from another.
 */
using SQLite;
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class UretimMalzemePlanlama : DalsanorModelBase
    {
        private int _urtMlzPlnId;
        /// <summary>
        /// Zero until sqlite-net's Insert writes back the generated key.
        /// </summary>
        [PrimaryKey,AutoIncrement]
        public int UrtMlzPlnId
        {
            get => _urtMlzPlnId;
            set
            {
                _urtMlzPlnId = value;
                OnPropertyChanged(nameof(UrtMlzPlnId));
            }
        }

        private Guid _urtMlzPlnGuid;
        /// <summary>
        /// Not generated here; it keeps its default until a caller assigns one.
        /// </summary>
        public Guid UrtMlzPlnGuid
        {
            get => _urtMlzPlnGuid;
            set
            {
                _urtMlzPlnGuid = value;
                OnPropertyChanged(nameof(UrtMlzPlnGuid));
            }
        }

        private string _urtMlzPlntIsEmriKodu=string.Empty;
        public string UrtMlzPlntIsEmriKodu
        {
            get => _urtMlzPlntIsEmriKodu;
            set
            {
                _urtMlzPlntIsEmriKodu = value;
                OnPropertyChanged(nameof(UrtMlzPlntIsEmriKodu));
            }
        }

        private byte? _urtMlzPlnUrtetimTuketim;
        /// <summary>
        /// A nullable byte: null is distinct from 0 and is saved as NULL, and values above 255
        /// cannot be stored.
        /// </summary>
        public byte? UrtMlzPlnUrtetimTuketim
        {
            get => _urtMlzPlnUrtetimTuketim;
            set
            {
                _urtMlzPlnUrtetimTuketim = value;
                OnPropertyChanged(nameof(UrtMlzPlnUrtetimTuketim));
            }
        }

        private string _urtMlzPlnStokKodu=string.Empty;
        public string UrtMlzPlnStokKodu
        {
            get => _urtMlzPlnStokKodu;
            set
            {
                _urtMlzPlnStokKodu = value;
                OnPropertyChanged(nameof(UrtMlzPlnStokKodu));
            }
        }

        private string _urtMlzPlnStokIsmi=string.Empty;
        public string UrtMlzPlnStokIsmi
        {
            get => _urtMlzPlnStokIsmi;
            set
            {
                _urtMlzPlnStokIsmi = value;
                OnPropertyChanged(nameof(UrtMlzPlnStokIsmi));
            }
        }

        private string _urtMlzPlnPartiKodu=string.Empty;
        public string UrtMlzPlnPartiKodu
        {
            get => _urtMlzPlnPartiKodu;
            set
            {
                _urtMlzPlnPartiKodu = value;
                OnPropertyChanged(nameof(UrtMlzPlnPartiKodu));
            }
        }

        private int? _urtMlzPlnLotNo;
        /// <summary>
        /// Lot and depot numbers are nullable ints, so a row can lack either one. Check HasValue
        /// before using .Value, which throws InvalidOperationException when the value is null.
        /// </summary>
        public int? UrtMlzPlnLotNo
        {
            get => _urtMlzPlnLotNo;
            set
            {
                _urtMlzPlnLotNo = value;
                OnPropertyChanged(nameof(UrtMlzPlnLotNo));
            }
        }

        /// <summary>
        /// Column names follow the property names exactly, including the UrtMalzPln spelling here
        /// and on the two IsMerkez members, so queries must use the names as declared.
        /// </summary>
        private int? _urtMalzPlnDepoNo;
        public int? UrtMalzPlnDepoNo
        {
            get => _urtMalzPlnDepoNo;
            set
            {
                _urtMalzPlnDepoNo = value;
                OnPropertyChanged(nameof(UrtMalzPlnDepoNo));
            }
        }

        private string _urtMlzPlnDepoIsmi=string.Empty;
        public string UrtMlzPlnDepoIsmi
        {
            get => _urtMlzPlnDepoIsmi;
            set
            {
                _urtMlzPlnDepoIsmi = value;
                OnPropertyChanged(nameof(UrtMlzPlnDepoIsmi));
            }
        }

        private string _urtMalzPlnIsMerkeziKodu=string.Empty;
        public string UrtMalzPlnIsMerkeziKodu
        {
            get => _urtMalzPlnIsMerkeziKodu;
            set
            {
                _urtMalzPlnIsMerkeziKodu = value;
                OnPropertyChanged(nameof(UrtMalzPlnIsMerkeziKodu));
            }
        }

        private string _urtMalzPlnIsMerkezIsmi=string.Empty;
        public string UrtMalzPlnIsMerkezIsmi
        {
            get => _urtMalzPlnIsMerkezIsmi;
            set
            {
                _urtMalzPlnIsMerkezIsmi = value;
                OnPropertyChanged(nameof(UrtMalzPlnIsMerkezIsmi));
            }
        }

        private short? _urtMlzPlnSafhaNo;
        /// <summary>
        /// A short holds -32768 to 32767, and null marks a row with no value.
        /// </summary>
        public short? UrtMlzPlnSafhaNo
        {
            get => _urtMlzPlnSafhaNo;
            set
            {
                _urtMlzPlnSafhaNo = value;
                OnPropertyChanged(nameof(UrtMlzPlnSafhaNo));
            }
        }

        private double? _urtMlzPlnMiktar;
        /// <summary>
        /// Miktar, GerceklesenMiktar and KalanMiktar are three separate stored values, and the
        /// class does not compute KalanMiktar. In any caller arithmetic, a null operand makes the
        /// whole result null: 10 minus a null GerceklesenMiktar yields null, not 10.
        /// </summary>
        public double? UrtMlzPlnMiktar
        {
            get => _urtMlzPlnMiktar;
            set
            {
                _urtMlzPlnMiktar = value;
                OnPropertyChanged(nameof(UrtMlzPlnMiktar));
            }
        }

        private double? _urtMlzPlnGerceklesenMiktar;
        public double? UrtMlzPlnGerceklesenMiktar
        {
            get => _urtMlzPlnGerceklesenMiktar;
            set
            {
                _urtMlzPlnGerceklesenMiktar = value;
                OnPropertyChanged(nameof(UrtMlzPlnGerceklesenMiktar));
            }
        }

        private double? _urtMlzPlnKalanMiktar;
        public double? UrtMlzPlnKalanMiktar
        {
            get => _urtMlzPlnKalanMiktar;
            set
            {
                _urtMlzPlnKalanMiktar = value;
                OnPropertyChanged(nameof(UrtMlzPlnKalanMiktar));
            }
        }
    }
}

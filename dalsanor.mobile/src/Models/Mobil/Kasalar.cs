/*
 * Models a row of a local sqlite-net table: a generated key, a Guid, code and name strings,
 * numeric type, company and currency fields, and three balance and status pairs. Unlike the other
 * models in this folder, these setters only store the value and call no OnPropertyChanged, so
 * changing a property raises no change notification from this class.
 */
namespace dalsanor.mobile.Models.Mobil
{
    using System;
    using dalsanor.mobile.Models.Abstract;
    using SQLite;

    public class Kasalar : DalsanorModelBase
    {
        /// <summary>
        /// The key is named Id rather than carrying the Kasa prefix. Because of AutoIncrement,
        /// sqlite-net assigns it on insert and writes it back into the property.
        /// </summary>
        [PrimaryKey, AutoIncrement]
		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}
		public System.Guid KasaGuid
		{
			get
			{
				return _kasaGuid;
			}
			set
			{
				_kasaGuid = value;
			}
		}
		public string KasaKodu
		{
			get
			{
				return _kasaKodu;
			}
			set
			{
				_kasaKodu = value;
			}
		}
		public string KasaIsmi
		{
			get
			{
				return _kasaIsmi;
			}
			set
			{
				_kasaIsmi = value;
			}
		}
		public System.Nullable<byte> KasaTipi
		{
			get
			{
				return _kasaTipi;
			}
			set
			{
				_kasaTipi = value;
			}
		}
		public string KasaTipiAciklama
		{
			get
			{
				return _kasaTipiAciklama;
			}
			set
			{
				_kasaTipiAciklama = value;
			}
		}
		public System.Nullable<int> KasaFirmaNo
		{
			get
			{
				return _kasaFirmaNo;
			}
			set
			{
				_kasaFirmaNo = value;
			}
		}
		/// <summary>
		/// KasaDovizCinsi holds 0 to 255 or null, and it is kept apart from KasaDovizIsmi. Neither
		/// is looked up from the other.
		/// </summary>
		public System.Nullable<byte> KasaDovizCinsi
		{
			get
			{
				return _kasaDovizCinsi;
			}
			set
			{
				_kasaDovizCinsi = value;
			}
		}
		public string KasaDovizIsmi
		{
			get
			{
				return _kasaDovizIsmi;
			}
			set
			{
				_kasaDovizIsmi = value;
			}
		}
		/// <summary>
		/// Each balance is a nullable double paired with a separate status string. The string is
		/// not computed from the number, so setting KasaAnaDovizBakiye to -50 leaves
		/// KasaAnaDovizDurum unchanged until it is assigned as well.
		/// </summary>
		public System.Nullable<double> KasaAnaDovizBakiye
		{
			get
			{
				return _kasaAnaDovizBakiye;
			}
			set
			{
				_kasaAnaDovizBakiye = value;
			}
		}
		public string KasaAnaDovizDurum
		{
			get
			{
				return _kasaAnaDovizDurum;
			}
			set
			{
				_kasaAnaDovizDurum = value;
			}
		}
		public System.Nullable<double> KasaAlternatifDovizBakiye
		{
			get
			{
				return _kasaAlternatifDovizBakiye;
			}
			set
			{
				_kasaAlternatifDovizBakiye = value;
			}
		}
		public string KasaAlternatifDovizDurum
		{
			get
			{
				return _kasaAlternatifDovizDurum;
			}
			set
			{
				_kasaAlternatifDovizDurum = value;
			}
		}
		/// <summary>
		/// The three balance pairs are independent fields. Nothing converts between
		/// KasaAnaDovizBakiye, KasaAlternatifDovizBakiye and KasaOrjinalDovizBakiye.
		/// </summary>
		public System.Nullable<double> KasaOrjinalDovizBakiye
		{
			get
			{
				return _kasaOrjinalDovizBakiye;
			}
			set
			{
				_kasaOrjinalDovizBakiye = value;
			}
		}
		public string KasaOrjinalDovizDurum
		{
			get
			{
				return _kasaOrjinalDovizDurum;
			}
			set
			{
				_kasaOrjinalDovizDurum = value;
			}
		}
        private int _id;
		private System.Guid _kasaGuid;
		private string _kasaKodu;
		private string _kasaIsmi;
		private System.Nullable<byte> _kasaTipi;
		private string _kasaTipiAciklama;
		private System.Nullable<int> _kasaFirmaNo;
		private System.Nullable<byte> _kasaDovizCinsi;
		private string _kasaDovizIsmi;
		private System.Nullable<double> _kasaAnaDovizBakiye;
		private string _kasaAnaDovizDurum;
		private System.Nullable<double> _kasaAlternatifDovizBakiye;
		private string _kasaAlternatifDovizDurum;
		private System.Nullable<double> _kasaOrjinalDovizBakiye;
		private string _kasaOrjinalDovizDurum;
        /// <summary>
        /// sqlite-net needs the parameterless constructor to create instances when reading rows,
        /// and every field starts at its default.
        /// </summary>
        public Kasalar()
        {
        }
    }
}

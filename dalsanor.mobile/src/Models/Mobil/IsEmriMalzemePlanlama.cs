/*
 * Holds one row of a small sqlite-net table: a database-generated integer key, a Guid, a code and
 * name pair, and four double quantities. Each setter stores its value and then calls the inherited
 * OnPropertyChanged with the property name.
 */
namespace dalsanor.mobile.Models.Mobil
{
    using System;
    using dalsanor.mobile.Models.Abstract;
    using SQLite;

    public class IsEmriMalzemePlanlama : DalsanorModelBase
    {
        /// <summary>
        /// Because of AutoIncrement, sqlite-net assigns IsMlzPlnId on insert and writes it back, so
        /// a fresh object can be inserted while the key is still 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
		public int IsMlzPlnId
		{
			get
			{
				return _isMlzPlnId;
			}
			set
			{
				_isMlzPlnId = value;
				OnPropertyChanged("IsMlzPlnId");
			}
		}
		public System.Guid IsMlzPlnGuid
		{
			get
			{
				return _isMlzPlnGuid;
			}
			set
			{
				_isMlzPlnGuid = value;
				OnPropertyChanged("IsMlzPlnGuid");
			}
		}
		public string IsMlzIsKod
		{
			get
			{
				return _isMlzIsKod;
			}
			set
			{
				_isMlzIsKod = value;
				OnPropertyChanged("IsMlzIsKod");
			}
		}
		public string IsMlzIsIsim
		{
			get
			{
				return _isMlzIsIsim;
			}
			set
			{
				_isMlzIsIsim = value;
				OnPropertyChanged("IsMlzIsIsim");
			}
		}
		/// <summary>
		/// All four quantities are non-nullable doubles, so an unset amount reads as 0. Nothing
		/// here relates IsMlzPlnSevkMiktar to IsMlzSevkMiktar, or IsMlzPlnUrtMiktar to
		/// IsMlzUrtMiktar.
		/// </summary>
		public double IsMlzSevkMiktar
		{
			get
			{
				return _isMlzSevkMiktar;
			}
			set
			{
				_isMlzSevkMiktar = value;
				OnPropertyChanged("IsMlzSevkMiktar");
			}
		}
		public double IsMlzUrtMiktar
		{
			get
			{
				return _isMlzUrtMiktar;
			}
			set
			{
				_isMlzUrtMiktar = value;
				OnPropertyChanged("IsMlzUrtMiktar");
			}
		}
		public double IsMlzPlnSevkMiktar
		{
			get
			{
				return _isMlzPlnSevkMiktar;
			}
			set
			{
				_isMlzPlnSevkMiktar = value;
				OnPropertyChanged("IsMlzPlnSevkMiktar");
			}
		}
		public double IsMlzPlnUrtMiktar
		{
			get
			{
				return _isMlzPlnUrtMiktar;
			}
			set
			{
				_isMlzPlnUrtMiktar = value;
				OnPropertyChanged("IsMlzPlnUrtMiktar");
			}
		}
        private int _isMlzPlnId;
        private System.Guid _isMlzPlnGuid;
        private string _isMlzIsKod;
        private string _isMlzIsIsim;
        private double _isMlzSevkMiktar;
        private double _isMlzUrtMiktar;
        private double _isMlzPlnSevkMiktar;
        private double _isMlzPlnUrtMiktar;
        /// <summary>
        /// The parameterless constructor lets sqlite-net create instances when reading rows.
        /// </summary>
        public IsEmriMalzemePlanlama()
        {
        }
    }
}

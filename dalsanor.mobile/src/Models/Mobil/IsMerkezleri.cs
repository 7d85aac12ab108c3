/*
 * Represents a row of a local sqlite-net table with a generated integer key, a Guid, a code, a
 * description and two timestamps. Each setter stores its value and then calls the inherited
 * OnPropertyChanged with the property's name.
 */
namespace dalsanor.mobile.Models.Mobil
{
    using System;
    using dalsanor.mobile.Models.Abstract;
    using SQLite;

    public class IsMerkezleri : DalsanorModelBase
    {
        [PrimaryKey, AutoIncrement]
        public int IsMerkezId
		{
			get
			{
				return _isMerkezId;
			}
			set
			{
				_isMerkezId = value;
				OnPropertyChanged("IsMerkezId");
			}
		}
		public System.Guid IsMerkezGuid
		{
			get
			{
				return _isMerkezGuid;
			}
			set
			{
				_isMerkezGuid = value;
				OnPropertyChanged("IsMerkezGuid");
			}
		}
		public string IsMerkezKodu
		{
			get
			{
				return _isMerkezKodu;
			}
			set
			{
				_isMerkezKodu = value;
				OnPropertyChanged("IsMerkezKodu");
			}
		}
		public string IsMerkezAciklama
		{
			get
			{
				return _isMerkezAciklama;
			}
			set
			{
				_isMerkezAciklama = value;
				OnPropertyChanged("IsMerkezAciklama");
			}
		}
		/// <summary>
		/// IsMerkeziCreateDate and IsMerkeziUpdateDate are non-nullable and never set automatically
		/// here. An object a caller has not filled holds DateTime.MinValue in both, and saving does
		/// not refresh IsMerkeziUpdateDate.
		/// </summary>
		public System.DateTime IsMerkeziCreateDate
		{
			get
			{
				return _isMerkeziCreateDate;
			}
			set
			{
				_isMerkeziCreateDate = value;
				OnPropertyChanged("IsMerkeziCreateDate");
			}
		}
		public System.DateTime IsMerkeziUpdateDate
		{
			get
			{
				return _isMerkeziUpdateDate;
			}
			set
			{
				_isMerkeziUpdateDate = value;
				OnPropertyChanged("IsMerkeziUpdateDate");
			}
		}
        private int _isMerkezId;
		private System.Guid _isMerkezGuid;
		private string _isMerkezKodu;
		private string _isMerkezAciklama;
		private System.DateTime _isMerkeziCreateDate;
		private System.DateTime _isMerkeziUpdateDate;
        public IsMerkezleri()
        {
        }
    }
}

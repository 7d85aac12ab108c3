/*
 * Holds one row of the DalsanorPromosyonUrunler table as a bindable object. Each public property
 * is backed by a private field, and its setter reports the property's name through
 * OnPropertyChanged. The code, name, unit price, photo path and active flag are persisted columns.
 * PromosyonMiktar and PromosyonTutar carry NotMapped and exist only on the instance, and nothing
 * in the class computes one value from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using dalsanor.core.Entities;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.modelentity.ErpSupportsV2
{
    /// <summary>
    /// Maps to the DalsanorPromosyonUrunler table. Each setter raises PropertyChanged so bound
    /// views refresh.
    /// </summary>
    [Table("DalsanorPromosyonUrunler")]
    public class DalsanorPromosyonUrunler : IEntity,INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the setter's property name, for example "PromosyonBirimFiyat",
        /// and the null-conditional call does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        [Key]
        private System.Guid _promosyonGuid;
        /// <summary>
        /// Primary key. It stays Guid.Empty on a new instance until a caller assigns it.
        /// </summary>
        [Key]
        public System.Guid PromosyonGuid
        {
            get
            {
                return _promosyonGuid;
            }
            set
            {
                _promosyonGuid = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Required and limited to 25 characters. The setter stores longer or null values as given,
        /// and only validation applies these limits.
        /// </summary>
        [Required]
        [StringLength(25)]
        private string _promosyonKodu;
        [Required]
        [StringLength(25)]
        public string PromosyonKodu
        {
            get
            {
                return _promosyonKodu;
            }
            set
            {
                _promosyonKodu = value;
                OnPropertyChanged();
            }
        }

        [Required]
        [StringLength(50)]
        private string _promosyonIsmi;
        [Required]
        [StringLength(50)]
        public string PromosyonIsmi
        {
            get
            {
                return _promosyonIsmi;
            }
            set
            {
                _promosyonIsmi = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Non-nullable double that defaults to 0; the class places no lower bound on it.
        /// </summary>
        private double _promosyonBirimFiyat;
        public double PromosyonBirimFiyat
        {
            get
            {
                return _promosyonBirimFiyat;
            }
            set
            {
                _promosyonBirimFiyat = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Up to 500 characters and not required, so null is allowed.
        /// </summary>
        [StringLength(500)]
        private string _promosyonPhotoPath;
        [StringLength(500)]
        public string PromosyonPhotoPath
        {
            get
            {
                return _promosyonPhotoPath;
            }
            set
            {
                _promosyonPhotoPath = value;
                OnPropertyChanged();
            }
        }

        private bool _promosyonAktif;
        public bool PromosyonAktif
        {
            get
            {
                return _promosyonAktif;
            }
            set
            {
                _promosyonAktif = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Quantity and amount are NotMapped doubles that start at 0. PromosyonTutar is not derived
        /// from PromosyonMiktar and PromosyonBirimFiyat here, so changing the quantity leaves the
        /// amount unchanged until it is assigned.
        /// </summary>
        [NotMapped]
        private double _promosyonMiktar;
        [NotMapped]
        public double PromosyonMiktar
        {
            get
            {
                return _promosyonMiktar;
            }
            set
            {
                _promosyonMiktar = value;
                OnPropertyChanged();
            }
        }

        [NotMapped]
        private double _promosyonTutar;
        [NotMapped]
        public double PromosyonTutar
        {
            get
            {
                return _promosyonTutar;
            }
            set
            {
                _promosyonTutar = value;
                OnPropertyChanged();
            }
        }
    }
}

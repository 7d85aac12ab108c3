/*
 * Defines a bindable record that sqlite-net can store as a table row, holding a personnel entry's
 * key, GUID, code, first name and surname. Each setter stores its value and then calls
 * OnPropertyChanged with the literal property name. The string fields read as null until assigned.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class CariPersonelTanimlari : DalsanorModelBase
    {
        private int _id;
        /// <summary>
        /// Id is the table key and is filled by sqlite-net on insert, so a new instance holds 0
        /// until it is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// The GUID is never generated here and stays Guid.Empty until assigned.
        /// </summary>
        private Guid _cariPersonelGuid;
        public Guid CariPersonelGuid
        {
            get => _cariPersonelGuid;
            set
            {
                _cariPersonelGuid = value;
                OnPropertyChanged("CariPersonelGuid");
            }
        }

        private string _cariPersonelKodu;
        public string CariPersonelKodu
        {
            get => _cariPersonelKodu;
            set
            {
                _cariPersonelKodu = value;
                OnPropertyChanged("CariPersonelKodu");
            }
        }

        private string _cariPersonelAd;
        public string CariPersonelAd
        {
            get => _cariPersonelAd;
            set
            {
                _cariPersonelAd = value;
                OnPropertyChanged("CariPersonelAd");
            }
        }

        private string _cariPersonelSoyad;
        public string CariPersonelSoyad
        {
            get => _cariPersonelSoyad;
            set
            {
                _cariPersonelSoyad = value;
                OnPropertyChanged("CariPersonelSoyad");
            }
        }
    }
}

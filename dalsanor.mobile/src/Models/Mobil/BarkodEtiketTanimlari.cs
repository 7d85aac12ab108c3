/*
 * Describes one barcode label definition as a sqlite-net table row: a Guid, a description, a label
 * number and an auto-increment key. Each setter stores the value and then calls OnPropertyChanged
 * without comparing old and new values.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class BarkodEtiketTanimlari : DalsanorModelBase
    {
        #region Constructor

        public BarkodEtiketTanimlari()
        {

        }

        #endregion

        #region Barkod Etiket Tanımı Properties

        #region Barkod Etiket Tanımı Guid Properties
        private Guid _etiketGuid;
        public Guid EtiketGuid
        {
            get { return _etiketGuid; }
            set
            {
                _etiketGuid = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Barkod Etiket Tanımı String Properties
        private string _etiketAciklama;
        public string EtiketAciklama
        {
            get { return _etiketAciklama; }
            set
            {
                _etiketAciklama = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Barkod Etiket Tanımı Int Properties

        /// <summary>
        /// The database-generated key; leave it at 0 for new rows so the insert assigns one.
        /// </summary>
        private int _id;
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Has no Unique or Indexed attribute, so the table does not stop two rows from sharing an
        /// EtiketNo.
        /// </summary>
        private int _etiketNo;
        public int EtiketNo
        {
            get { return _etiketNo; }
            set
            {
                _etiketNo = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #endregion
    }
}

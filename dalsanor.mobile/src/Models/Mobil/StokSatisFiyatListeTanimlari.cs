/*
 * Holds one row of a sqlite-net table. Each property reads a private field, and its setter stores
 * the value and then calls the inherited OnPropertyChanged with the property's name, so views and
 * the table work on the same object. The key is generated by the database; every other column is
 * nullable except the Guid and the bool.
 */
#region USINGS
using System;
using SQLite;
using dalsanor.mobile.Models.Abstract;
#endregion
namespace dalsanor.mobile.Models.Mobil
{
    public class StokSatisFiyatListeTanimlari : DalsanorModelBase
    {
        private int _sfiyatNoId;
        /// <summary>
        /// sqlite-net fills this key when the row is inserted, so new rows need not set it.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int SfiyatNoId
        {
            get => _sfiyatNoId;
            set
            {
                _sfiyatNoId = value;
                // The notice name is a literal string, so renaming the property without also
                // changing this text makes the notice name a property that no longer exists.
                OnPropertyChanged("SfiyatNoId");
            }
        }
        private Guid _sfiyatGuid;

        public Guid SfiyatGuid
        {
            get => _sfiyatGuid;
            set
            {
                _sfiyatGuid = value;
                OnPropertyChanged("SfiyatGuid");
            }
        }
        private int? _sfiyatNo;

        public int? SfiyatNo
        {
            get => _sfiyatNo;
            set
            {
                _sfiyatNo = value;
                OnPropertyChanged("SfiyatNo");
            }
        }
        private string _sfiyatAciklama;

        public string SfiyatAciklama
        {
            get => _sfiyatAciklama;
            set
            {
                _sfiyatAciklama = value;
                OnPropertyChanged("SfiyatAciklama");
            }
        }
        private double? _sfiyatSabitDoviz;

        public double? SfiyatSabitDoviz
        {
            get => _sfiyatSabitDoviz;
            set
            {
                _sfiyatSabitDoviz = value;
                OnPropertyChanged("SfiyatSabitDoviz");
            }
        }
        private int? _sfiyatKurHesapla;

        public int? SfiyatKurHesapla
        {
            get => _sfiyatKurHesapla;
            set
            {
                _sfiyatKurHesapla = value;
                OnPropertyChanged("SfiyatKurHesapla");
            }
        }
        private bool _sfiyatKdvDahil;

        /// <summary>
        /// Non-nullable, so a new instance reads false, and no null state can be stored.
        /// </summary>
        public bool SfiyatKdvDahil
        {
            get => _sfiyatKdvDahil;
            set
            {
                _sfiyatKdvDahil = value;
                OnPropertyChanged("SfiyatKdvDahil");
            }
        }
    }
}

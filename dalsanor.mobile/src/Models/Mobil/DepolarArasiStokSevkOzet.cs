/*
 * Holds a transfer's header as a storable, bindable row with an auto-incremented key; each setter
 * stores its value and then raises OnPropertyChanged under the property's name. All lines sit in
 * one text column beside the header's own fields, alongside a sent flag and an error-text field.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Header of a transfer between warehouses; its lines are kept as JSON in DepoSevkHareketDetay.
    /// </summary>
    public class DepolarArasiStokSevkOzet : DalsanorModelBase
    {
        private int _id;
        private DateTime _depoSevkOzetEvrakTarihi;
        private string _depoSevkOzetEvrakSeri;
        private int _depoSevkOzetEvrakSira;
        private int _depoSevkOzetKaynakDepo;
        private int _depoSevkOzetHedefDepo;
        private string _depoSevkOzetPersonelKodu;
        private string _depoSevkOzetPersonelIsmi;
        private string _depoSevkHareketDetay;
        private bool _mikroyaGonderildi;
        private string _exceptionErrorMessage;

        /// <summary>
        /// sqlite-net fills Id on insert; until then a new header reads 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public DateTime DepoSevkOzetEvrakTarihi { get => _depoSevkOzetEvrakTarihi; set { _depoSevkOzetEvrakTarihi = value; OnPropertyChanged("DepoSevkOzetEvrakTarihi"); } }
        public string DepoSevkOzetEvrakSeri { get => _depoSevkOzetEvrakSeri; set { _depoSevkOzetEvrakSeri = value; OnPropertyChanged("DepoSevkOzetEvrakSeri"); } }
        public int DepoSevkOzetEvrakSira { get => _depoSevkOzetEvrakSira; set { _depoSevkOzetEvrakSira = value; OnPropertyChanged("DepoSevkOzetEvrakSira"); } }
        /// <summary>
        /// Plain warehouse numbers; nothing here checks that they differ or that they match the
        /// numbers repeated on each line.
        /// </summary>
        public int DepoSevkOzetKaynakDepo { get => _depoSevkOzetKaynakDepo; set { _depoSevkOzetKaynakDepo = value; OnPropertyChanged("DepoSevkOzetKaynakDepo"); } }
        public int DepoSevkOzetHedefDepo { get => _depoSevkOzetHedefDepo; set { _depoSevkOzetHedefDepo = value; OnPropertyChanged("DepoSevkOzetHedefDepo"); } }
        public string DepoSevkOzetPersonelKodu { get => _depoSevkOzetPersonelKodu; set { _depoSevkOzetPersonelKodu = value; OnPropertyChanged("DepoSevkOzetPersonelKodu"); } }
        public string DepoSevkOzetPersonelIsmi { get => _depoSevkOzetPersonelIsmi; set { _depoSevkOzetPersonelIsmi = value; OnPropertyChanged("DepoSevkOzetPersonelIsmi"); } }
        /// <summary>
        /// Holds all lines in one text value, so changing a single line means rewriting this whole
        /// string.
        /// </summary>
        public string DepoSevkHareketDetay { get => _depoSevkHareketDetay; set { _depoSevkHareketDetay = value; OnPropertyChanged("DepoSevkHareketDetay"); } }
        /// <summary>
        /// False by default, so a newly built header starts out not marked as sent.
        /// </summary>
        public bool MikroyaGonderildi { get => _mikroyaGonderildi; set { _mikroyaGonderildi = value; OnPropertyChanged("MikroyaGonderildi"); } }
        /// <summary>
        /// Free text, null until assigned; nothing here clears it when the sent flag changes.
        /// </summary>
        public string ExceptionErrorMessage { get => _exceptionErrorMessage; set { _exceptionErrorMessage = value; OnPropertyChanged("ExceptionErrorMessage"); } }
    }
}

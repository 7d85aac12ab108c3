using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// A row of the record picker: code, name, guid and the picked entity itself in KayitData.
    /// </summary>
    public class KayitSecimBase : DalsanorModelBase
    {
        private Guid _kayitGuid;
        private string _kayitKodu;
        private string _kayitIsmi;
        private object _kayitData;

        public Guid kayitGuid { get => _kayitGuid; set { _kayitGuid = value; OnPropertyChanged("kayitGuid"); } }
        public string KayitKodu { get => _kayitKodu; set { _kayitKodu = value; OnPropertyChanged("KayitKodu"); } }
        public string KayitIsmi { get => _kayitIsmi; set { _kayitIsmi = value; OnPropertyChanged("KayitIsmi"); } }
        public object KayitData { get => _kayitData; set { _kayitData = value; OnPropertyChanged("KayitData"); } }
    }
}

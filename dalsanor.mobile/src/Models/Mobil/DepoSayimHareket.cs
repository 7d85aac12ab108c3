/*
 * Carries one counted stock line as bindable state with no key of its own, unlike the stored count
 * that holds such lines. Every setter stores its value and then calls the inherited
 * OnPropertyChanged with a literal equal to the property's name, without checking whether the
 * value changed. No property is computed from another, so stock, shelf, barcode, batch and unit
 * texts stay exactly as the caller sets them.
 */
using dalsanor.mobile.Models.Abstract;

namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// One counted line of a stock count (stock, batch/lot, unit and up to five quantities).
    /// </summary>
    public class DepoSayimHareket : DalsanorModelBase
    {
        /// <summary>
        /// Starts at 0; nothing here numbers lines or checks for duplicate line numbers.
        /// </summary>
        private int _sayimSatirNo;
        private string _sayimStokKodu;
        private string _sayimStokIsmi;
        private string _sayimStokUzunIsmi;
        private string _sayimStokReyonKodu;
        private string _sayimStokReyonIsmi;
        private string _sayimStokReyonUzunIsmi;
        private string _sayimBarkodKodu;
        private string _sayimPartiKodu;
        private int _sayimLotNo;
        /// <summary>
        /// A byte, so only 0 to 255 fit; it is set apart from SayimBrimAdi and nothing keeps the
        /// two in step.
        /// </summary>
        private byte _sayimBirimPntr;
        private string _sayimBrimAdi;
        /// <summary>
        /// Five independent quantities, each 0 until set; nothing here sums them, orders them or
        /// ties them to the unit.
        /// </summary>
        private double _sayimMiktar1;
        private double _sayimMiktar2;
        private double _sayimMiktar3;
        private double _sayimMiktar4;
        private double _sayimMiktar5;

        public int SayimSatirNo { get => _sayimSatirNo; set { _sayimSatirNo = value; OnPropertyChanged("SayimSatirNo"); } }
        public string SayimStokKodu { get => _sayimStokKodu; set { _sayimStokKodu = value; OnPropertyChanged("SayimStokKodu"); } }
        public string SayimStokIsmi { get => _sayimStokIsmi; set { _sayimStokIsmi = value; OnPropertyChanged("SayimStokIsmi"); } }
        public string SayimStokUzunIsmi { get => _sayimStokUzunIsmi; set { _sayimStokUzunIsmi = value; OnPropertyChanged("SayimStokUzunIsmi"); } }
        public string SayimStokReyonKodu { get => _sayimStokReyonKodu; set { _sayimStokReyonKodu = value; OnPropertyChanged("SayimStokReyonKodu"); } }
        public string SayimStokReyonIsmi { get => _sayimStokReyonIsmi; set { _sayimStokReyonIsmi = value; OnPropertyChanged("SayimStokReyonIsmi"); } }
        public string SayimStokReyonUzunIsmi { get => _sayimStokReyonUzunIsmi; set { _sayimStokReyonUzunIsmi = value; OnPropertyChanged("SayimStokReyonUzunIsmi"); } }
        public string SayimBarkodKodu { get => _sayimBarkodKodu; set { _sayimBarkodKodu = value; OnPropertyChanged("SayimBarkodKodu"); } }
        public string SayimPartiKodu { get => _sayimPartiKodu; set { _sayimPartiKodu = value; OnPropertyChanged("SayimPartiKodu"); } }
        public int SayimLotNo { get => _sayimLotNo; set { _sayimLotNo = value; OnPropertyChanged("SayimLotNo"); } }
        public byte SayimBirimPntr { get => _sayimBirimPntr; set { _sayimBirimPntr = value; OnPropertyChanged("SayimBirimPntr"); } }
        /// <summary>
        /// Spelled as it stands in both the property and its notification literal, so bindings must
        /// use this exact name.
        /// </summary>
        public string SayimBrimAdi { get => _sayimBrimAdi; set { _sayimBrimAdi = value; OnPropertyChanged("SayimBrimAdi"); } }
        public double SayimMiktar1 { get => _sayimMiktar1; set { _sayimMiktar1 = value; OnPropertyChanged("SayimMiktar1"); } }
        public double SayimMiktar2 { get => _sayimMiktar2; set { _sayimMiktar2 = value; OnPropertyChanged("SayimMiktar2"); } }
        public double SayimMiktar3 { get => _sayimMiktar3; set { _sayimMiktar3 = value; OnPropertyChanged("SayimMiktar3"); } }
        public double SayimMiktar4 { get => _sayimMiktar4; set { _sayimMiktar4 = value; OnPropertyChanged("SayimMiktar4"); } }
        public double SayimMiktar5 { get => _sayimMiktar5; set { _sayimMiktar5 = value; OnPropertyChanged("SayimMiktar5"); } }
    }
}

/*
 * Holds the captions for the boss report page: a page title plus headings and column labels for
 * stock cost, account, cash, bank and pending waybill balances. Each private field starts with a
 * default, which is Turkish for every label except the page title, whose default is in English.
 * Each public property returns its field; on set it stores the value and then calls
 * OnPropertyChanged with its own name, touching no other member.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// There is no constructor, so each instance begins with the Fields defaults, and the
    /// properties can be set independently in any order.
    /// </summary>
    public class BossReportPageLanguage : DalsanorLangBase
    {
        public string PageTitle
        {
            get { return _pageTitle; }
            set
            {
                _pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }
        /// <summary>
        /// The default heading names the total last-entry cost of stock on hand. This class labels
        /// that figure but computes nothing.
        /// </summary>
        public string StokMaliyetTitle
        {
            get { return _stokMaliyetTitle; }
            set
            {
                _stokMaliyetTitle = value;
                OnPropertyChanged("StokMaliyetTitle");
            }
        }
        public string CariBakiyeTitle
        {
            get { return _cariBakiyeTitle; }
            set
            {
                _cariBakiyeTitle = value;
                OnPropertyChanged("CariBakiyeTitle");
            }
        }
        /// <summary>
        /// CariBorcBakiye, CariAlacakBakiye, CariFarkBakiye and CariDurum label the debit, credit,
        /// difference and status figures of the block headed by CariBakiyeTitle.
        /// </summary>
        public string CariBorcBakiye
        {
            get { return _cariBorcBakiye; }
            set
            {
                _cariBorcBakiye = value;
                OnPropertyChanged("CariBorcBakiye");
            }
        }
        public string CariAlacakBakiye
        {
            get { return _cariAlacakBakiye; }
            set
            {
                _cariAlacakBakiye = value;
                OnPropertyChanged("CariAlacakBakiye");
            }
        }
        public string CariFarkBakiye
        {
            get { return _cariFarkBakiye; }
            set
            {
                _cariFarkBakiye = value;
                OnPropertyChanged("CariFarkBakiye");
            }
        }
        public string CariDurum
        {
            get { return _cariDurum; }
            set
            {
                _cariDurum = value;
                OnPropertyChanged("CariDurum");
            }
        }
        public string KasaBakiyeTitle
        {
            get { return _kasaBakiyeTitle; }
            set
            {
                _kasaBakiyeTitle = value;
                OnPropertyChanged("KasaBakiyeTitle");
            }
        }
        /// <summary>
        /// The cash block has only debit and credit labels, with no difference or status label like
        /// the account block has.
        /// </summary>
        public string KasaBorcBakiye
        {
            get { return _kasaBorcBakiye; }
            set
            {
                _kasaBorcBakiye = value;
                OnPropertyChanged("KasaBorcBakiye");
            }
        }
        public string KasaAlacakBakiye
        {
            get { return _kasaAlacakBakiye; }
            set
            {
                _kasaAlacakBakiye = value;
                OnPropertyChanged("KasaAlacakBakiye");
            }
        }
        public string BankaBakiyeTitle
        {
            get { return _bankaBakiyeTitle; }
            set
            {
                _bankaBakiyeTitle = value;
                OnPropertyChanged("BankaBakiyeTitle");
            }
        }
        /// <summary>
        /// The bank block has a single balance label under BankaBakiyeTitle.
        /// </summary>
        public string BankaBakiye
        {
            get { return _bankaBakiye; }
            set
            {
                _bankaBakiye = value;
                OnPropertyChanged("BankaBakiye");
            }
        }
        public string IrsaliyeBakiyeTitle
        {
            get { return _irsaliyeBakiyeTitle; }
            set
            {
                _irsaliyeBakiyeTitle = value;
                OnPropertyChanged("IrsaliyeBakiyeTitle");
            }
        }

        #region Fields
        private string _pageTitle = "Boss Report";
        private string _stokMaliyetTitle = "Eldeki Stok Son Giriş Toplam Maliyet";
        private string _cariBakiyeTitle = "Cari Bakiye Durum";
        private string _cariBorcBakiye = "Borç Bakiye";
        private string _cariAlacakBakiye = "Alacak Bakiye";
        private string _cariFarkBakiye = "Fark";
        private string _cariDurum = "Durum";
        private string _kasaBakiyeTitle = "Kasa Bakiye Durum";
        /// <summary>
        /// This default begins with a space, and that space is part of the value the property
        /// returns. The bank balance default below does the same.
        /// </summary>
        private string _kasaBorcBakiye = " Borç";
        private string _kasaAlacakBakiye = "Alacak";
        private string _bankaBakiyeTitle = "Banka Bakiye Durum";
        private string _bankaBakiye = " Bakiye";
        /// <summary>
        /// The pending waybill balances have a heading only, with no separate column labels in this
        /// class.
        /// </summary>
        private string _irsaliyeBakiyeTitle = "Bekleyen İrsaliye Bakiyeleri";

    

        #endregion
    }
}

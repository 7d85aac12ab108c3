/*
 * Pairs one customer account with the list of its address rows. Each setter replaces the whole
 * value and raises PropertyChanged with the property's name.
 */
using dalsanor.mobile.Models.Abstract;
using dalsanor.mobile.Models.Mobil;
using System.Collections.Generic;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// A customer card with its addresses, as sent to the service.
    /// </summary>
    public class CariHesapAndAdress : DalsanorModelBase
    {
        private CariHesaplar _cariHesap;
        private List<CariHesapAdresleri> _cariHesapAdresleri;

        public CariHesaplar CariHesap { get => _cariHesap; set { _cariHesap = value; OnPropertyChanged("CariHesap"); } }
        /// <summary>
        /// Only replacing the list notifies; adding to it or removing from it raises nothing.
        /// </summary>
        public List<CariHesapAdresleri> CariHesapAdresleri { get => _cariHesapAdresleri; set { _cariHesapAdresleri = value; OnPropertyChanged("CariHesapAdresleri"); } }
    }
}

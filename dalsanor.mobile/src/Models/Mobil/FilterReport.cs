/*
 * Pairs a FiltersType value with a name as a bindable model; both setters store the value and call
 * OnPropertyChanged with the property's name, without any checks.
 */
using dalsanor.mobile.Models.Abstract;
using dalsanor.mobile.Models.Enums;
namespace dalsanor.mobile.Models.Mobil
{
    public class FilterReport : DalsanorModelBase
    {
        #region variables

        private FiltersType _filterType;
        private string _filterName;

        #endregion
        #region properties
        public FiltersType FilterType { get => _filterType; set { _filterType = value; OnPropertyChanged("FilterType"); } }
        
        public string FilterName { get => _filterName; set { _filterName = value; OnPropertyChanged("FilterName"); } }
        #endregion
    }
}

/*
 * Holds one record of five values, a Guid and four strings, behind properties. Each setter stores
 * the value and then calls OnPropertyChanged with the property name. No sqlite-net attributes are
 * declared, so no property is marked as key.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class MobilLanguage : DalsanorModelBase
    {
        Guid _mobilLangGuid;
        public Guid MobilLangGuid
        {
            get { return _mobilLangGuid; }
            set { _mobilLangGuid = value; OnPropertyChanged("MobilLangGuid"); }
        }
        string _mobilLangName;
        public string MobilLangName
        {
            get { return _mobilLangName; }
            set { _mobilLangName = value; OnPropertyChanged("MobilLangName"); }
        }
        string _mobilLangLongName;
        public string MobilLangLongName
        {
            get { return _mobilLangLongName; }
            set { _mobilLangLongName = value; OnPropertyChanged("MobilLangLongName"); }
        }
        /// <summary>
        /// MobilLangPage and MobilLangDetail are free strings. Nothing here parses or checks them
        /// against MobilLangName.
        /// </summary>
        string _mobilLangPage;
        public string MobilLangPage
        {
            get { return _mobilLangPage; }
            set { _mobilLangPage = value; OnPropertyChanged("MobilLangPage"); }
        }
        string _mobilLangDetail;
        public string MobilLangDetail
        {
            get { return _mobilLangDetail; }
            set { _mobilLangDetail = value; OnPropertyChanged("MobilLangDetail"); }
        }
    }
}

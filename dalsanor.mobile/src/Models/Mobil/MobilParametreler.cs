/*
 * Holds one record of a Guid and three strings behind change-notifying properties. Each setter
 * assigns the field and then calls OnPropertyChanged with the property name. No property carries a
 * sqlite-net key attribute.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class MobilParametreler : DalsanorModelBase
    {
        Guid _paramsID;
        public Guid ParamsID
        {
            get { return _paramsID; }
            set
            { _paramsID = value; OnPropertyChanged("ParamsID"); }
        }
        string _paramsUserEmail;
        public string ParamsUserEmail
        {
            get { return _paramsUserEmail; }
            set
            { _paramsUserEmail = value; OnPropertyChanged("ParamsUserEmail"); }
        }
        string _paramsDetailClass;
        public string ParamsDetailClass
        {
            get { return _paramsDetailClass; }
            set
            { _paramsDetailClass = value; OnPropertyChanged("ParamsDetailClass"); }
        }
        /// <summary>
        /// This setter is spread over several lines but behaves like the others: it assigns first,
        /// so listeners read the new ParamsMikroDB.
        /// </summary>
        string _paramsMikroDB;
        public string ParamsMikroDB
        {
            get { return _paramsMikroDB; }
            set
            {
                _paramsMikroDB = value;
                OnPropertyChanged("ParamsMikroDB");
            }
        }
    }
}

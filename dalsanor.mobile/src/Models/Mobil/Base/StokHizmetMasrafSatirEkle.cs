/*
 * Holds one line's values as a bindable model derived from DalsanorModelBase: a code and name, two
 * free-text fields, quantity and unit data, price and amount, six Iskonto groups and six Masraf
 * groups, then VergiYuzde, VergiTutar, Yekun, NetMiktar and VergiPntr. Each Iskonto and Masraf
 * group is a triple of Yuzde, Tutar and SonrasiNettutar values. Every property pairs a private
 * backing field with a setter that stores the value and then calls OnPropertyChanged with the
 * property's name. No member computes one value from another. Keeping the amounts, the triples and
 * Yekun consistent is up to whoever sets them, and the order of assignment decides the order of
 * the change calls.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil.Base
{
    public class StokHizmetMasrafSatirEkle : DalsanorModelBase
    {
        /// <summary>
        /// The string fields in this class have no initializer, so reading Kod, Isim, Aciklama1,
        /// Aciklama2 or BirimAd before any assignment returns null. Callers that compare, trim or
        /// concatenate them must allow for that.
        /// </summary>
        string _kod;
        public string Kod
        {
            get { return _kod; }
            // The value is stored before OnPropertyChanged runs, so anything reading Kod during
            // that call already sees the new value. There is no equality check, so assigning the
            // current value again still makes the call.
            set
            {
                _kod = value;
                // The compiler does not tie this literal to the property. Renaming Kod without
                // editing the string leaves the name passed here out of step with the property it
                // reports.
                OnPropertyChanged("Kod");
            }
        }

        string _isim;
        public string Isim
        {
            get { return _isim; }
            set
            {
                _isim = value;
                OnPropertyChanged("Isim");
            }
        }

        string _aciklama1;
        public string Aciklama1
        {
            get { return _aciklama1; }
            set
            {
                _aciklama1 = value;
                OnPropertyChanged("Aciklama1");
            }
        }

        string _aciklama2;
        public string Aciklama2
        {
            get { return _aciklama2; }
            set
            {
                _aciklama2 = value;
                OnPropertyChanged("Aciklama2");
            }
        }

        /// <summary>
        /// Any double is accepted as is: zero, negative values and NaN are stored without a check.
        /// Nothing in this class keeps Miktar consistent with NetMiktar.
        /// </summary>
        double _miktar;
        public double Miktar
        {
            get { return _miktar; }
            set
            {
                _miktar = value;
                OnPropertyChanged("Miktar");
            }
        }

        string _birimAd;
        public string BirimAd
        {
            get { return _birimAd; }
            set
            {
                _birimAd = value;
                OnPropertyChanged("BirimAd");
            }
        }

        /// <summary>
        /// As a byte, Birimpntr holds only 0 to 255. Assigning an int needs an explicit cast, and
        /// in an unchecked context 256 wraps to 0. Unlike VergiPntr, it cannot be null, so 0 is
        /// what an untouched instance reports.
        /// </summary>
        byte _birimpntr;
        public byte Birimpntr
        {
            get { return _birimpntr; }
            set
            {
                _birimpntr = value;
                OnPropertyChanged("Birimpntr");
            }
        }

        /// <summary>
        /// Starts at 0 and is only stored here. No member in this class multiplies by it or checks
        /// it before use.
        /// </summary>
        double _birimKatSayi;
        public double BirimKatSayi
        {
            get { return _birimKatSayi; }
            set
            {
                _birimKatSayi = value;
                OnPropertyChanged("BirimKatSayi");
            }
        }

        /// <summary>
        /// Setting BirimFiyat leaves Tutar and every later amount unchanged. The class performs no
        /// recalculation on any setter.
        /// </summary>
        double _birimFiyat;
        public double BirimFiyat
        {
            get { return _birimFiyat; }
            set
            {
                _birimFiyat = value;
                OnPropertyChanged("BirimFiyat");
            }
        }

        /// <summary>
        /// Tutar is never derived here. With Miktar 3 and BirimFiyat 10, Tutar still reads its last
        /// assigned value, such as the default 0, until a caller explicitly sets it to 30.
        /// </summary>
        double _tutar;
        public double Tutar
        {
            get { return _tutar; }
            set
            {
                _tutar = value;
                OnPropertyChanged("Tutar");
            }
        }

        /// <summary>
        /// Iskonto1Yuzde, Iskonto1Tutar and Iskonto1SonrasiNettutar are three independent fields.
        /// Changing the Yuzde from 10 to 20 leaves the other two as they were. Updating the whole
        /// triple therefore means three assignments and three OnPropertyChanged calls, in the order
        /// the caller chooses.
        /// </summary>
        double _iskonto1Yuzde;
        public double Iskonto1Yuzde
        {
            get { return _iskonto1Yuzde; }
            set
            {
                _iskonto1Yuzde = value;
                OnPropertyChanged("Iskonto1Yuzde");
            }
        }

        double _iskonto1Tutar;
        public double Iskonto1Tutar
        {
            get { return _iskonto1Tutar; }
            set
            {
                _iskonto1Tutar = value;
                OnPropertyChanged("Iskonto1Tutar");
            }
        }

        /// <summary>
        /// The property name keeps its exact casing, with a lowercase "tutar", and the literal
        /// passed below matches it character for character. Any other code that refers to this name
        /// must use the same spelling.
        /// </summary>
        double _iskonto1SonrasiNettutar;
        public double Iskonto1SonrasiNettutar
        {
            get { return _iskonto1SonrasiNettutar; }
            set
            {
                _iskonto1SonrasiNettutar = value;
                OnPropertyChanged("Iskonto1SonrasiNettutar");
            }
        }



        /// <summary>
        /// No member links this triple to Iskonto1SonrasiNettutar. Chaining the second group onto
        /// the result of the first, if wanted, happens outside this class.
        /// </summary>
        double _iskonto2Yuzde;
        public double Iskonto2Yuzde
        {
            get { return _iskonto2Yuzde; }
            set
            {
                _iskonto2Yuzde = value;
                OnPropertyChanged("Iskonto2Yuzde");
            }
        }

        double _iskonto2Tutar;
        public double Iskonto2Tutar
        {
            get { return _iskonto2Tutar; }
            set
            {
                _iskonto2Tutar = value;
                OnPropertyChanged("Iskonto2Tutar");
            }
        }

        double _iskonto2SonrasiNettutar;
        public double Iskonto2SonrasiNettutar
        {
            get { return _iskonto2SonrasiNettutar; }
            set
            {
                _iskonto2SonrasiNettutar = value;
                OnPropertyChanged("Iskonto2SonrasiNettutar");
            }
        }


        /// <summary>
        /// The third triple follows the same store-then-notify shape. Its values start at 0 and
        /// change only when assigned.
        /// </summary>
        double _iskonto3Yuzde;
        public double Iskonto3Yuzde
        {
            get { return _iskonto3Yuzde; }
            set
            {
                _iskonto3Yuzde = value;
                OnPropertyChanged("Iskonto3Yuzde");
            }
        }

        double _iskonto3Tutar;
        public double Iskonto3Tutar
        {
            get { return _iskonto3Tutar; }
            set
            {
                _iskonto3Tutar = value;
                OnPropertyChanged("Iskonto3Tutar");
            }
        }

        double _iskonto3SonrasiNettutar;
        public double Iskonto3SonrasiNettutar
        {
            get { return _iskonto3SonrasiNettutar; }
            set
            {
                _iskonto3SonrasiNettutar = value;
                OnPropertyChanged("Iskonto3SonrasiNettutar");
            }
        }



        /// <summary>
        /// As with the other groups, nothing clamps Iskonto4Yuzde to a range. A value above 100 or
        /// below 0 is stored unchanged.
        /// </summary>
        double _iskonto4Yuzde;
        public double Iskonto4Yuzde
        {
            get { return _iskonto4Yuzde; }
            set
            {
                _iskonto4Yuzde = value;
                OnPropertyChanged("Iskonto4Yuzde");
            }
        }

        double _iskonto4Tutar;
        public double Iskonto4Tutar
        {
            get { return _iskonto4Tutar; }
            set
            {
                _iskonto4Tutar = value;
                OnPropertyChanged("Iskonto4Tutar");
            }
        }

        double _iskonto4SonrasiNettutar;
        public double Iskonto4SonrasiNettutar
        {
            get { return _iskonto4SonrasiNettutar; }
            set
            {
                _iskonto4SonrasiNettutar = value;
                OnPropertyChanged("Iskonto4SonrasiNettutar");
            }
        }

        /// <summary>
        /// The fifth triple defaults to 0 for all three values, so an untouched group reads as zero
        /// rather than unset. The class gives no way to tell the two apart.
        /// </summary>
        double _iskonto5Yuzde;
        public double Iskonto5Yuzde
        {
            get { return _iskonto5Yuzde; }
            set
            {
                _iskonto5Yuzde = value;
                OnPropertyChanged("Iskonto5Yuzde");
            }
        }

        double _iskonto5Tutar;
        public double Iskonto5Tutar
        {
            get { return _iskonto5Tutar; }
            set
            {
                _iskonto5Tutar = value;
                OnPropertyChanged("Iskonto5Tutar");
            }
        }

        double _iskonto5SonrasiNettutar;
        public double Iskonto5SonrasiNettutar
        {
            get { return _iskonto5SonrasiNettutar; }
            set
            {
                _iskonto5SonrasiNettutar = value;
                OnPropertyChanged("Iskonto5SonrasiNettutar");
            }
        }


        /// <summary>
        /// The sixth triple is the last of the Iskonto groups. The next value after it in the class
        /// is Masraf1Yuzde, and no member connects Iskonto6SonrasiNettutar to it.
        /// </summary>
        double _iskonto6Yuzde;
        public double Iskonto6Yuzde
        {
            get { return _iskonto6Yuzde; }
            set
            {
                _iskonto6Yuzde = value;
                OnPropertyChanged("Iskonto6Yuzde");
            }
        }

        double _iskonto6Tutar;
        public double Iskonto6Tutar
        {
            get { return _iskonto6Tutar; }
            set
            {
                _iskonto6Tutar = value;
                OnPropertyChanged("Iskonto6Tutar");
            }
        }

        double _iskonto6SonrasiNettutar;
        public double Iskonto6SonrasiNettutar
        {
            get { return _iskonto6SonrasiNettutar; }
            set
            {
                _iskonto6SonrasiNettutar = value;
                OnPropertyChanged("Iskonto6SonrasiNettutar");
            }
        }



        /// <summary>
        /// The Masraf groups repeat the three-part shape of the Iskonto groups, Yuzde, Tutar and
        /// SonrasiNettutar, and are just as independent of each other and of the amounts above.
        /// </summary>
        double _masraf1Yuzde;
        public double Masraf1Yuzde
        {
            get { return _masraf1Yuzde; }
            set
            {
                _masraf1Yuzde = value;
                OnPropertyChanged("Masraf1Yuzde");
            }
        }

        double _masraf1Tutar;
        public double Masraf1Tutar
        {
            get { return _masraf1Tutar; }
            set
            {
                _masraf1Tutar = value;
                OnPropertyChanged("Masraf1Tutar");
            }
        }

        double _masraf1SonrasiNettutar;
        public double Masraf1SonrasiNettutar
        {
            get { return _masraf1SonrasiNettutar; }
            set
            {
                _masraf1SonrasiNettutar = value;
                OnPropertyChanged("Masraf1SonrasiNettutar");
            }
        }



        /// <summary>
        /// Assigning Masraf2Yuzde raises only the Masraf2Yuzde call. Any view showing Masraf2Tutar
        /// updates only when that property is set as well.
        /// </summary>
        double _masraf2Yuzde;
        public double Masraf2Yuzde
        {
            get { return _masraf2Yuzde; }
            set
            {
                _masraf2Yuzde = value;
                OnPropertyChanged("Masraf2Yuzde");
            }
        }

        double _masraf2Tutar;
        public double Masraf2Tutar
        {
            get { return _masraf2Tutar; }
            set
            {
                _masraf2Tutar = value;
                OnPropertyChanged("Masraf2Tutar");
            }
        }

        double _masraf2SonrasiNettutar;
        public double Masraf2SonrasiNettutar
        {
            get { return _masraf2SonrasiNettutar; }
            set
            {
                _masraf2SonrasiNettutar = value;
                OnPropertyChanged("Masraf2SonrasiNettutar");
            }
        }


        /// <summary>
        /// Doubles are stored as given, with no rounding. A computed Masraf3Tutar such as 0.1 + 0.2
        /// is kept as 0.30000000000000004 unless the caller rounds it first.
        /// </summary>
        double _masraf3Yuzde;
        public double Masraf3Yuzde
        {
            get { return _masraf3Yuzde; }
            set
            {
                _masraf3Yuzde = value;
                OnPropertyChanged("Masraf3Yuzde");
            }
        }

        double _masraf3Tutar;
        public double Masraf3Tutar
        {
            get { return _masraf3Tutar; }
            set
            {
                _masraf3Tutar = value;
                OnPropertyChanged("Masraf3Tutar");
            }
        }

        double _masraf3SonrasiNettutar;
        public double Masraf3SonrasiNettutar
        {
            get { return _masraf3SonrasiNettutar; }
            set
            {
                _masraf3SonrasiNettutar = value;
                OnPropertyChanged("Masraf3SonrasiNettutar");
            }
        }



        /// <summary>
        /// The fourth Masraf triple, like the others, defaults to 0 for all three values.
        /// </summary>
        double _masraf4Yuzde;
        public double Masraf4Yuzde
        {
            get { return _masraf4Yuzde; }
            set
            {
                _masraf4Yuzde = value;
                OnPropertyChanged("Masraf4Yuzde");
            }
        }

        double _masraf4Tutar;
        public double Masraf4Tutar
        {
            get { return _masraf4Tutar; }
            set
            {
                _masraf4Tutar = value;
                OnPropertyChanged("Masraf4Tutar");
            }
        }

        double _masraf4SonrasiNettutar;
        public double Masraf4SonrasiNettutar
        {
            get { return _masraf4SonrasiNettutar; }
            set
            {
                _masraf4SonrasiNettutar = value;
                OnPropertyChanged("Masraf4SonrasiNettutar");
            }
        }

        /// <summary>
        /// The fifth Masraf triple accepts negative values and NaN without a check, just like every
        /// other double property here.
        /// </summary>
        double _masraf5Yuzde;
        public double Masraf5Yuzde
        {
            get { return _masraf5Yuzde; }
            set
            {
                _masraf5Yuzde = value;
                OnPropertyChanged("Masraf5Yuzde");
            }
        }

        double _masraf5Tutar;
        public double Masraf5Tutar
        {
            get { return _masraf5Tutar; }
            set
            {
                _masraf5Tutar = value;
                OnPropertyChanged("Masraf5Tutar");
            }
        }

        double _masraf5SonrasiNettutar;
        public double Masraf5SonrasiNettutar
        {
            get { return _masraf5SonrasiNettutar; }
            set
            {
                _masraf5SonrasiNettutar = value;
                OnPropertyChanged("Masraf5SonrasiNettutar");
            }
        }


        /// <summary>
        /// The sixth triple is the last Masraf group. Nothing in the class feeds
        /// Masraf6SonrasiNettutar into VergiTutar or Yekun.
        /// </summary>
        double _masraf6Yuzde;
        public double Masraf6Yuzde
        {
            get { return _masraf6Yuzde; }
            set
            {
                _masraf6Yuzde = value;
                OnPropertyChanged("Masraf6Yuzde");
            }
        }

        double _masraf6Tutar;
        public double Masraf6Tutar
        {
            get { return _masraf6Tutar; }
            set
            {
                _masraf6Tutar = value;
                OnPropertyChanged("Masraf6Tutar");
            }
        }

        double _masraf6SonrasiNettutar;
        public double Masraf6SonrasiNettutar
        {
            get { return _masraf6SonrasiNettutar; }
            set
            {
                _masraf6SonrasiNettutar = value;
                OnPropertyChanged("Masraf6SonrasiNettutar");
            }
        }


        /// <summary>
        /// VergiYuzde is an int while every other Yuzde property is a double, so it holds whole
        /// numbers only. Assigning 18.5 requires a cast, which truncates the value to 18.
        /// </summary>
        int _vergiYuzde;
        public int VergiYuzde
        {
            get { return _vergiYuzde; }
            set
            {
                _vergiYuzde = value;
                OnPropertyChanged("VergiYuzde");
            }
        }

        /// <summary>
        /// VergiTutar is a double and is not computed from VergiYuzde. Setting the rate to 18
        /// leaves VergiTutar at its previous value.
        /// </summary>
        double _vergiTutar;
        public double VergiTutar
        {
            get { return _vergiTutar; }
            set
            {
                _vergiTutar = value;
                OnPropertyChanged("VergiTutar");
            }
        }

        /// <summary>
        /// Yekun is stored as given rather than summed from Tutar, the triples and VergiTutar. A
        /// maintainer relying on it must make sure the caller sets it after the parts.
        /// </summary>
        double _yekun;
        public double Yekun
        {
            get { return _yekun; }
            set
            {
                _yekun = value;
                OnPropertyChanged("Yekun");
            }
        }
        /// <summary>
        /// NetMiktar is a separate field from Miktar. Assigning either one leaves the other and its
        /// change call untouched.
        /// </summary>
        double _netMiktar;
        public double NetMiktar
        {
            get { return _netMiktar; }
            set
            {
                _netMiktar = value;
                OnPropertyChanged("NetMiktar");
            }
        }

        /// <summary>
        /// VergiPntr is a nullable byte, so it starts as null and can tell "not set" apart from 0.
        /// Birimpntr, being a plain byte, cannot make that distinction.
        /// </summary>
        byte? _vergiPntr;
        public byte? VergiPntr
        {
            get { return _vergiPntr; }
            set
            {
                _vergiPntr = value;
                OnPropertyChanged("VergiPntr");
            }
        }
    }
}

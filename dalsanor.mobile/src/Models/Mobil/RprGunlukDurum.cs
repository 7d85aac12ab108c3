/*
 * Holds one row of the RprGunlukDurum table: an auto-numbered key and seven double totals. The
 * constructor sets each total to zero through its property. Every setter assigns its field and
 * then calls OnPropertyChanged with the property name. Unlike the other classes, the fields here
 * are named without a leading underscore.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;

namespace dalsanor.mobile.Models.Mobil
{
    public class RprGunlukDurum : DalsanorModelBase
    {
            /// <summary>
            /// Assigns each total through its property, so every line also runs the setter and
            /// calls OnPropertyChanged. RprGunId is not touched and keeps 0 until sqlite-net sets
            /// it on insert.
            /// </summary>
            public RprGunlukDurum()
            {
                ToplamSiparisTutar = 0;
                ToplamSatisFaturasiTutar = 0;
                ToplamAlisFaturasiTutar = 0;
                ToplamNakitTutar = 0;
                ToplamCekTutar = 0;
                ToplamKrediKartiTutar = 0;
                ToplamSenetTutar = 0;
            }

            /// <summary>
            /// The attributes apply to RprGunId below, making it the sqlite-net key that is filled
            /// in on insert.
            /// </summary>
            int rprGunId;       [PrimaryKey, AutoIncrement]
            public int RprGunId
            {
                get { return rprGunId; }
                set
                {
                    rprGunId = value; OnPropertyChanged("RprGunId");
                }
            }

            /// <summary>
            /// All totals are doubles, so adding 0.1 and 0.2 yields 0.30000000000000004. Sums built
            /// here carry binary rounding, not exact decimal cents.
            /// </summary>
            double toplamSiparisTutar;
            public double ToplamSiparisTutar
            {
                get { return toplamSiparisTutar; }
                set { toplamSiparisTutar = value; OnPropertyChanged("ToplamSiparisTutar"); }
            }

            double toplamSatisFaturasiTutar;
            public double ToplamSatisFaturasiTutar
            {
                get { return toplamSatisFaturasiTutar; }
                set { toplamSatisFaturasiTutar = value; OnPropertyChanged("ToplamSatisFaturasiTutar"); }
            }

            double toplamAlisFaturasiTutar;
            public double ToplamAlisFaturasiTutar
            {
                get { return toplamAlisFaturasiTutar; }
                set { toplamAlisFaturasiTutar = value; OnPropertyChanged("ToplamAlisFaturasiTutar"); }
            }

            /// <summary>
            /// ToplamNakitTutar, ToplamCekTutar, ToplamKrediKartiTutar and ToplamSenetTutar are set
            /// separately. Nothing here adds them up or checks them against the invoice totals
            /// above.
            /// </summary>
            double toplamNakitTutar;
            public double ToplamNakitTutar
            {
                get { return toplamNakitTutar; }
                set { toplamNakitTutar = value; OnPropertyChanged("ToplamNakitTutar"); }
            }

            double toplamCekTutar;
            public double ToplamCekTutar
            {
                get { return toplamCekTutar; }
                set { toplamCekTutar = value; OnPropertyChanged("ToplamCekTutar"); }
            }

            double toplamKrediKartiTutar;
            public double ToplamKrediKartiTutar
            {
                get { return toplamKrediKartiTutar; }
                set { toplamKrediKartiTutar = value; OnPropertyChanged("ToplamKrediKartiTutar"); }
            }

            double toplamSenetTutar;
            public double ToplamSenetTutar
            {
                get { return toplamSenetTutar; }
                set { toplamSenetTutar = value; OnPropertyChanged("ToplamSenetTutar"); }
            }
    }
}

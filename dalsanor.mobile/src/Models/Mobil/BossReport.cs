/*
 * Aggregates five per-currency report lists for a summary screen. Each list is pre-filled with
 * zero-valued rows for "TL", "USD" and "EURO", so every currency has a row to show before real
 * figures arrive. Each list property raises OnPropertyChanged only when the whole list is
 * replaced. Adding, removing or editing rows relies on ObservableCollection and the row objects'
 * own notifications. CariBakiyeDurum alone creates its collection lazily in its getter.
 */
using dalsanor.mobile.Models.Abstract;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace dalsanor.mobile.Models.Mobil
{
    public class BossReport : DalsanorModelBase
    {
        #region Constructor

        /// <summary>
        /// Fills the lists in the order TL, USD, EURO. With this initial setup, index 0, 1 and 2 of
        /// each list hold those currencies, and every amount is 0.
        /// </summary>
        public BossReport()
        {
            // Assigning through the property setter stores the new collection and raises
            // OnPropertyChanged during construction.
            StokMaliyets = new ObservableCollection<DovizCinslerineGoreStokMaliyetRaporu>()
            {
                new DovizCinslerineGoreStokMaliyetRaporu()
                {
                    StokDovizCinsi = "TL",
                    StokToplamMaliyet = 0
                },
                new DovizCinslerineGoreStokMaliyetRaporu()
                {
                    StokDovizCinsi = "USD",
                    StokToplamMaliyet = 0
                },
                new DovizCinslerineGoreStokMaliyetRaporu()
                {
                    StokDovizCinsi = "EURO",
                    StokToplamMaliyet = 0
                },

            };

            // Unlike the other lists, this one is never assigned here. The first read of
            // CariBakiyeDurum creates an empty ObservableCollection in the getter, and Add then
            // appends to it without raising a property change for CariBakiyeDurum.
            CariBakiyeDurum.Add(new CariToplamBakiyeDurumRaporu()
            {
                CariDovizCinsi = "TL",
                CariBorcBakiye = 0,
                CariAlacakBakiye = 0,
                CariKalanBakiye = 0,
                CariDurum = 'B'
            });
            CariBakiyeDurum.Add(new CariToplamBakiyeDurumRaporu()
            {
                CariDovizCinsi = "USD",
                CariBorcBakiye = 0,
                CariAlacakBakiye = 0,
                CariKalanBakiye = 0,
                CariDurum = 'B'
            });
            CariBakiyeDurum.Add(new CariToplamBakiyeDurumRaporu()
            {
                CariDovizCinsi = "EURO",
                CariBorcBakiye = 0,
                CariAlacakBakiye = 0,
                CariKalanBakiye = 0,
                CariDurum = 'B'
            });

            // Only the TL, USD and EURO rows exist. A figure in any other currency needs a new row
            // added to the list.
            KasaBakiyeDurums = new ObservableCollection<KasaToplamBakiyeDurumRaporu>()
            {
                new KasaToplamBakiyeDurumRaporu()
                {
                    KasaDovizCinsi = "TL",
                    KasaAlacakBakiye = 0,
                    KasaBorcBakiye = 0,
                },
                new KasaToplamBakiyeDurumRaporu()
                {
                    KasaDovizCinsi = "USD",
                    KasaAlacakBakiye = 0,
                    KasaBorcBakiye = 0,
                },
                new KasaToplamBakiyeDurumRaporu()
                {
                    KasaDovizCinsi = "EURO",
                    KasaAlacakBakiye = 0,
                    KasaBorcBakiye = 0,
                },
            };

            BankaBakiyeDurums = new ObservableCollection<BankaToplamBakiyeDurumRaporu>()
            {
                new BankaToplamBakiyeDurumRaporu()
                {
                    BankaDovizCinsi = "TL",
                    BankaBakiye = 0,
                },
                new BankaToplamBakiyeDurumRaporu()
                {
                    BankaDovizCinsi = "USD",
                    BankaBakiye = 0,
                },
                new BankaToplamBakiyeDurumRaporu()
                {
                    BankaDovizCinsi = "EURO",
                    BankaBakiye = 0,
                },
            };

            // Replaces nothing that existed before; this is the first assignment of the field, so
            // the property reads null before this line runs.
            CariIrsaliyeBakiye = new ObservableCollection<CariBekleyenIrsaliyeRaporu>()
            {
                new CariBekleyenIrsaliyeRaporu()
                {
                    IrsaliyeDovizCinsi = "TL",
                    IrsaliyeBakiye = 0
                },
                new CariBekleyenIrsaliyeRaporu()
                {
                    IrsaliyeDovizCinsi = "USD",
                    IrsaliyeBakiye = 0
                },
                new CariBekleyenIrsaliyeRaporu()
                {
                    IrsaliyeDovizCinsi = "EURO",
                    IrsaliyeBakiye = 0
                },
            };
        }

        #endregion

        #region DovizCinslerinRaporları Properties

        /// <summary>
        /// Declared as IList, so a caller may assign any list implementation. Only an
        /// ObservableCollection will report added or removed rows to a bound view.
        /// </summary>
        private IList<DovizCinslerineGoreStokMaliyetRaporu> _stokMaliyets;
        public IList<DovizCinslerineGoreStokMaliyetRaporu> StokMaliyets
        {
            get { return _stokMaliyets; }
            set
            {
                _stokMaliyets = value;
                OnPropertyChanged();
            }
        }

        private IList<CariToplamBakiyeDurumRaporu> _cariBakiyeDurum;
        public IList<CariToplamBakiyeDurumRaporu> CariBakiyeDurum
        {
            // Lazy creation means this getter never returns null. Even after assigning null
            // through the setter, the next read returns a new, empty collection instead.
            get
            {
                if (_cariBakiyeDurum == null)
                {
                    _cariBakiyeDurum = new ObservableCollection<CariToplamBakiyeDurumRaporu>();
                }

                return _cariBakiyeDurum;
            }
            // Replacing the list raises OnPropertyChanged. The previous collection and its rows
            // are simply dropped from this object.
            set
            {
                _cariBakiyeDurum = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Has no lazy fallback, so setting it to null makes the getter return null.
        /// </summary>
        private IList<KasaToplamBakiyeDurumRaporu> _kasaBakiyeDurums;
        public IList<KasaToplamBakiyeDurumRaporu> KasaBakiyeDurums
        {
            get { return _kasaBakiyeDurums; }
            set
            {
                _kasaBakiyeDurums = value;
                OnPropertyChanged();
            }
        }

        private IList<BankaToplamBakiyeDurumRaporu> _bankaBakiyeDurums;
        public IList<BankaToplamBakiyeDurumRaporu> BankaBakiyeDurums
        {
            get { return _bankaBakiyeDurums; }
            set
            {
                _bankaBakiyeDurums = value;
                OnPropertyChanged();
            }
        }

        private IList<CariBekleyenIrsaliyeRaporu> _cariIrsaliyeBakiye;
        /// <summary>
        /// Like the Kasa and Banka lists, this returns whatever was last assigned, null included.
        /// </summary>
        public IList<CariBekleyenIrsaliyeRaporu> CariIrsaliyeBakiye
        {
            get { return _cariIrsaliyeBakiye; }
            set
            {
                _cariIrsaliyeBakiye = value;
                OnPropertyChanged();
            }
        }


        #endregion
    }
}

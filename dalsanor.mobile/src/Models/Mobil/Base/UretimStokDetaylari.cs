/*
 * Holds one row of detail values as a bindable model derived from DalsanorModelBase. It carries a
 * Guid and row number, a stock code and name, a parti code, a lot number, IsMerkezi and depot
 * codes and names, a quantity with its unit, a planning flag and Guid, and a unit price and
 * amount. Every setter stores the value and then calls OnPropertyChanged with the property's name.
 * The string fields start as string.Empty rather than null. No member derives one value from
 * another.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil.Base
{
    public class UretimStokDetaylari : DalsanorModelBase
    {
        /// <summary>
        /// A Guid field cannot be null. Until assigned it reads Guid.Empty, the all-zero value, and
        /// UrtHarPlanlamaGuid behaves the same way.
        /// </summary>
        private Guid urtHarGuid;
        
        public Guid UrtHarGuid
        {
            get { return urtHarGuid; }
            set
            {
                urtHarGuid = value;
                OnPropertyChanged("UrtHarGuid");
            }
        }

        private int urtHarSatirNo;
        
        public int UrtHarSatirNo
        {
            get { return urtHarSatirNo; }
            set
            {
                urtHarSatirNo = value;
                OnPropertyChanged("UrtHarSatirNo");
            }
        }

        /// <summary>
        /// The initializer makes a fresh instance read "" rather than null. The setter still
        /// accepts null, so after an assignment an empty value is not guaranteed.
        /// </summary>
        private string urtHarStokKodu = string.Empty;
        
        public string UrtHarStokKodu
        {
            get { return urtHarStokKodu; }
            set
            {
                urtHarStokKodu = value;
                OnPropertyChanged("UrtHarStokKodu");
            }
        }

        private string urtHarStokIsmi = string.Empty;
        
        public string UrtHarStokIsmi
        {
            get { return urtHarStokIsmi; }
            set
            {
                urtHarStokIsmi = value;
                OnPropertyChanged("UrtHarStokIsmi");
            }
        }

        private string urtHarPartiKodu = string.Empty;
        
        public string UrtHarPartiKodu
        {
            get { return urtHarPartiKodu; }
            set
            {
                urtHarPartiKodu = value;
                OnPropertyChanged("UrtHarPartiKodu");
            }
        }

        /// <summary>
        /// This field and property drop the "Har" infix that the others use. The literal passed to
        /// OnPropertyChanged matches "UrtLotNo" exactly.
        /// </summary>
        private int urtLotNo;
        
        public int UrtLotNo
        {
            get { return urtLotNo; }
            set
            {
                urtLotNo = value;
                OnPropertyChanged("UrtLotNo");
            }
        }

        private string urtHarIsMerkeziKodu = string.Empty;
        
        public string UrtHarIsMerkeziKodu
        {
            get { return urtHarIsMerkeziKodu; }
            set
            {
                urtHarIsMerkeziKodu = value;
                OnPropertyChanged("UrtHarIsMerkeziKodu");
            }
        }

        private string urtHarIsMerkeziIsmi = string.Empty;
        
        public string UrtHarIsMerkeziIsmi
        {
            get { return urtHarIsMerkeziIsmi; }
            set
            {
                urtHarIsMerkeziIsmi = value;
                OnPropertyChanged("UrtHarIsMerkeziIsmi");
            }
        }

        private int urtHarDepoNo;
        
        public int UrtHarDepoNo
        {
            get { return urtHarDepoNo; }
            set
            {
                urtHarDepoNo = value;
                OnPropertyChanged("UrtHarDepoNo");
            }
        }

        private string urtHarDepoIsmi = string.Empty;
        
        public string UrtHarDepoIsmi
        {
            get { return urtHarDepoIsmi; }
            set
            {
                urtHarDepoIsmi = value;
                OnPropertyChanged("UrtHarDepoIsmi");
            }
        }

        private double urtHarMiktar;
        
        public double UrtHarMiktar
        {
            get { return urtHarMiktar; }
            set
            {
                urtHarMiktar = value;
                OnPropertyChanged("UrtHarMiktar");
            }
        }

        private string urtHarBirimAd = string.Empty;
        
        public string UrtHarBirimAd
        {
            get { return urtHarBirimAd; }
            set
            {
                urtHarBirimAd = value;
                OnPropertyChanged("UrtHarBirimAd");
            }
        }

        /// <summary>
        /// As a byte, this holds 0 to 255. An int needs an explicit cast, and in an unchecked
        /// context 300 becomes 44.
        /// </summary>
        private byte urtHarBirimPntr;
        
        public byte UrtHarBirimPntr
        {
            get { return urtHarBirimPntr; }
            set
            {
                urtHarBirimPntr = value;
                OnPropertyChanged("UrtHarBirimPntr");
            }
        }

        /// <summary>
        /// UrtHarPlanlamaBagli and UrtHarPlanlamaGuid are set independently. Turning the flag off
        /// does not clear the Guid, so a consumer must read both values.
        /// </summary>
        private bool urtHarPlanlamaBagli;
        
        public bool UrtHarPlanlamaBagli
        {
            get { return urtHarPlanlamaBagli; }
            set
            {
                urtHarPlanlamaBagli = value;
                OnPropertyChanged("UrtHarPlanlamaBagli");
            }
        }

        private Guid urtHarPlanlamaGuid;
        
        public Guid UrtHarPlanlamaGuid
        {
            get { return urtHarPlanlamaGuid; }
            set
            {
                urtHarPlanlamaGuid = value;
                OnPropertyChanged("UrtHarPlanlamaGuid");
            }
        }

        private double urtHarBirimFiyat;
        public double UrtHarBirimFiyat
        {
            get { return urtHarBirimFiyat; }
            set
            {
                urtHarBirimFiyat = value;
                OnPropertyChanged("UrtHarBirimFiyat");
            }
        }

        /// <summary>
        /// UrtHarTutar is not computed here. With UrtHarMiktar 4 and UrtHarBirimFiyat 2.5, it stays
        /// 0 until a caller assigns 10.
        /// </summary>
        private double urtHarTutar;
        public double UrtHarTutar
        {
            get { return urtHarTutar; }
            set
            {
                urtHarTutar = value;
                OnPropertyChanged("UrtHarTutar");
            }
        }


    }
}

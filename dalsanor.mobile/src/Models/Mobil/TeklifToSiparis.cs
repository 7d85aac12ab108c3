/*
 * Holds a small set of bindable values: two dates, a delivery type code, a depot number and three
 * offer reference fields. It carries no sqlite-net attributes or key, and each setter stores its
 * value and then raises a change notification.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class TeklifToSiparis : DalsanorModelBase
    {
        /// <summary>
        /// Both dates start at the local date on which the instance is built, with the time cut to
        /// midnight. An object created at 14:30 holds 00:00 of that day, and it keeps that date
        /// even if it is used after midnight.
        /// </summary>
        private DateTime _evrakTarihi = DateTime.Now.Date;
        public DateTime EvrakTarihi
        {
            get => _evrakTarihi;
            set
            {
                _evrakTarihi = value;
                OnPropertyChanged(nameof(EvrakTarihi));
            }
        }

        private DateTime _teslimTarihi=DateTime.Now.Date;
        public DateTime TeslimTarihi
        {
            get => _teslimTarihi;
            set
            {
                _teslimTarihi = value;
                OnPropertyChanged(nameof(TeslimTarihi));
            }
        }

        private string _teslimTuruKodu;
        public string TeslimTuruKodu
        {
            get => _teslimTuruKodu;
            set
            {
                _teslimTuruKodu = value;
                OnPropertyChanged(nameof(TeslimTuruKodu));
            }
        }

        private int _depoNo;
        public int DepoNo
        {
            get => _depoNo;
            set
            {
                _depoNo = value;
                OnPropertyChanged(nameof(DepoNo));
            }
        }

        private string _teklifEvrakSeri;
        public string TeklifEvrakSeri
        {
            get => _teklifEvrakSeri;
            set
            {
                _teklifEvrakSeri = value;
                OnPropertyChanged(nameof(TeklifEvrakSeri));
            }
        }

        private int _teklifEvrakSiraNo;
        /// <summary>
        /// Nothing checks TeklifEvrakSeri, TeklifEvrakSiraNo and TeklifSatirNo against each other,
        /// and an int that is never set reads 0.
        /// </summary>
        public int TeklifEvrakSiraNo
        {
            get => _teklifEvrakSiraNo;
            set
            {
                _teklifEvrakSiraNo = value;
                OnPropertyChanged(nameof(TeklifEvrakSiraNo));
            }
        }

        private int _teklifSatirNo;
        public int TeklifSatirNo
        {
            get => _teklifSatirNo;
            set
            {
                _teklifSatirNo = value;
                OnPropertyChanged(nameof(TeklifSatirNo));
            }
        }
    }
}

/*
 * Carries one record of a Guid and ten strings behind change-notifying properties. Every setter
 * assigns its field and then calls OnPropertyChanged with the property name. Unlike MagazaStoklar
 * or OdemePlani, it has no sqlite-net attributes, so no property is marked as key or
 * auto-numbered. The setters do no validation, trimming or null checks, so whatever a caller
 * assigns is stored and announced as is.
 */
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class MobilFirmalar : DalsanorModelBase
    {
        /// <summary>
        /// FirmaID has the same type as KullaniciFirmaID in MobilKullanicilar, but nothing in these
        /// classes links the two values.
        /// </summary>
        Guid _firmaID;
        public Guid FirmaID
        {
            get { return _firmaID; }
            set { _firmaID = value; OnPropertyChanged("FirmaID"); }
        }
        string _firmaUnvani;
        public string FirmaUnvani
        {
            get { return _firmaUnvani; }
            set { _firmaUnvani = value; OnPropertyChanged("FirmaUnvani"); }
        }
        string _firmaAdresi;
        public string FirmaAdresi
        {
            get { return _firmaAdresi; }
            set { _firmaAdresi = value; OnPropertyChanged("FirmaAdresi"); }
        }
        string _firmaIl;
        public string FirmaIl
        {
            get { return _firmaIl; }
            set { _firmaIl = value; OnPropertyChanged("FirmaIl"); }
        }
        string _firmaIlce;
        public string FirmaIlce
        {
            get { return _firmaIlce; }
            set { _firmaIlce = value; OnPropertyChanged("FirmaIlce"); }
        }
        string _firmaVergiDairesi;
        public string FirmaVergiDairesi
        {
            get { return _firmaVergiDairesi; }
            set { _firmaVergiDairesi = value; OnPropertyChanged("FirmaVergiDairesi"); }
        }
        string _firmaVergiNo;
        public string FirmaVergiNo
        {
            get { return _firmaVergiNo; }
            set { _firmaVergiNo = value; OnPropertyChanged("FirmaVergiNo"); }
        }
        /// <summary>
        /// Kept as a plain string. The setter checks neither format nor content, so any value,
        /// including null, is accepted.
        /// </summary>
        string _firmaWebApiUrl;
        public string FirmaWebApiUrl
        {
            get { return _firmaWebApiUrl; }
            set { _firmaWebApiUrl = value; OnPropertyChanged("FirmaWebApiUrl"); }
        }
        /// <summary>
        /// FirmaSqlAdi, FirmaSqlKullaniciAdi and FirmaSqlSifre are set and read like the other
        /// properties, each raising its own notification. None of them is combined into another
        /// value here.
        /// </summary>
        string _firmaSqlAdi;
        public string FirmaSqlAdi
        {
            get { return _firmaSqlAdi; }
            set { _firmaSqlAdi = value; OnPropertyChanged("FirmaSqlAdi"); }
        }
        string _firmaSqlKullaniciAdi;
        public string FirmaSqlKullaniciAdi
        {
            get { return _firmaSqlKullaniciAdi; }
            set { _firmaSqlKullaniciAdi = value; OnPropertyChanged("FirmaSqlKullaniciAdi"); }
        }
        string _firmaSqlSifre;
        public string FirmaSqlSifre
        {
            get { return _firmaSqlSifre; }
            set { _firmaSqlSifre = value; OnPropertyChanged("FirmaSqlSifre"); }
        }
    }
}

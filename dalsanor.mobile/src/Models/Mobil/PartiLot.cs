/*
 * Holds one row of the PartiLot table with change notification on every property: an auto-numbered
 * key, a Guid, code and text strings, a lot number, a quantity, two dates, three size values, two
 * nullable weights and ten free code strings. Each setter assigns its field and then calls
 * OnPropertyChanged with the property name as a literal. No setter validates, rounds or derives
 * anything, so related values such as the dates, the sizes and the weights stay consistent only if
 * callers keep them so.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class PartiLot : DalsanorModelBase
    {
        /// <summary>
        /// The attributes belong to the Id property below. sqlite-net assigns Id on insert and uses
        /// it as the table key.
        /// </summary>
        int _id; [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _id; }
            set
            { _id = value; OnPropertyChanged("Id"); }
        }
        /// <summary>
        /// A Guid kept beside the integer Id. The two are independent, and only Id is filled in by
        /// sqlite-net.
        /// </summary>
        Guid _partiGuid;
        public Guid PartiGuid
        {
            get { return _partiGuid; }
            set
            { _partiGuid = value; OnPropertyChanged("PartiGuid"); }
        }
        string _partiKodu;
        public string PartiKodu
        {
            get { return _partiKodu; }
            set
            { _partiKodu = value; OnPropertyChanged("PartiKodu"); }
        }
        string _partiAciklama;
        public string PartiAciklama
        {
            get { return _partiAciklama; }
            set
            { _partiAciklama = value; OnPropertyChanged("PartiAciklama"); }
        }
        /// <summary>
        /// An int set only by callers. It is distinct from Id and has no uniqueness rule here.
        /// </summary>
        int _partiLotNo;
        public int PartiLotNo
        {
            get { return _partiLotNo; }
            set
            { _partiLotNo = value; OnPropertyChanged("PartiLotNo"); }
        }
        /// <summary>
        /// PartiStokKodu and PartiStokIsmi are stored copies on this row, not looked up from
        /// MagazaStoklar. If the stock record changes, these keep their old text until reassigned.
        /// </summary>
        string _partiStokKodu;
        public string PartiStokKodu
        {
            get { return _partiStokKodu; }
            set
            { _partiStokKodu = value; OnPropertyChanged("PartiStokKodu"); }
        }
        string _partiStokIsmi;
        public string PartiStokIsmi
        {
            get { return _partiStokIsmi; }
            set
            { _partiStokIsmi = value; OnPropertyChanged("PartiStokIsmi"); }
        }
        /// <summary>
        /// A double, so quantities like 0.1 and 0.2 are kept in binary form. Their sum reads back
        /// as 0.30000000000000004, not exactly 0.3.
        /// </summary>
        double _partiMiktar;
        public double PartiMiktar
        {
            get { return _partiMiktar; }
            set
            { _partiMiktar = value; OnPropertyChanged("PartiMiktar"); }
        }
        /// <summary>
        /// A non-nullable DateTime: a row whose date is never set holds DateTime.MinValue, not
        /// null.
        /// </summary>
        DateTime _partiUretimTarihi;
        public DateTime PartiUretimTarihi
        {
            get { return _partiUretimTarihi; }
            set
            { _partiUretimTarihi = value; OnPropertyChanged("PartiUretimTarihi"); }
        }
        /// <summary>
        /// Also non-nullable, with no check against PartiUretimTarihi. A value earlier than the
        /// production date is accepted as given.
        /// </summary>
        DateTime _partiSonKullanimTarihi;
        public DateTime PartiSonKullanimTarihi
        {
            get { return _partiSonKullanimTarihi; }
            set
            { _partiSonKullanimTarihi = value; OnPropertyChanged("PartiSonKullanimTarihi"); }
        }
        /// <summary>
        /// PartiEn, PartiBoy and PartiYukseklik are three independent doubles. Nothing here
        /// multiplies them or links them to the weight fields below.
        /// </summary>
        double _partiEn;
        public double PartiEn
        {
            get { return _partiEn; }
            set
            { _partiEn = value; OnPropertyChanged("PartiEn"); }
        }
        double _partiBoy;
        public double PartiBoy
        {
            get { return _partiBoy; }
            set
            { _partiBoy = value; OnPropertyChanged("PartiBoy"); }
        }
        double _partiYukseklik;
        public double PartiYukseklik
        {
            get { return _partiYukseklik; }
            set
            { _partiYukseklik = value; OnPropertyChanged("PartiYukseklik"); }
        }
        /// <summary>
        /// Nullable, unlike the sizes above, so "unknown" stays null rather than 0. The value is
        /// not computed from the dimensions.
        /// </summary>
        double? _partiOzgulAgirlik;
        public double? PartiOzgulAgirlik
        {
            get { return _partiOzgulAgirlik; }
            set
            { _partiOzgulAgirlik = value; OnPropertyChanged("PartiOzgulAgirlik"); }
        }
        /// <summary>
        /// Also nullable and set only by callers. With values like PartiMiktar 2 and PartiSafiKilo
        /// 5, no relation between them is enforced here.
        /// </summary>
        double? _partiSafiKilo;
        public double? PartiSafiKilo
        {
            get { return _partiSafiKilo; }
            set
            { _partiSafiKilo = value; OnPropertyChanged("PartiSafiKilo"); }
        }
        /// <summary>
        /// PartiKod1 through PartiKod10 repeat one pattern. Each setter must pass its own property
        /// name, since a copied literal left unchanged would announce the wrong property.
        /// </summary>
        string _partiKod1;
        public string PartiKod1
        {
            get { return _partiKod1; }
            set
            { _partiKod1 = value; OnPropertyChanged("PartiKod1"); }
        }
        string _partiKod2;
        public string PartiKod2
        {
            get { return _partiKod2; }
            set
            { _partiKod2 = value; OnPropertyChanged("PartiKod2"); }
        }
        string _partiKod3;
        public string PartiKod3
        {
            get { return _partiKod3; }
            set
            { _partiKod3 = value; OnPropertyChanged("PartiKod3"); }
        }
        string _partiKod4;
        public string PartiKod4
        {
            get { return _partiKod4; }
            set
            { _partiKod4 = value; OnPropertyChanged("PartiKod4"); }
        }
        string _partiKod5;
        public string PartiKod5
        {
            get { return _partiKod5; }
            set
            { _partiKod5 = value; OnPropertyChanged("PartiKod5"); }
        }
        string _partiKod6;
        public string PartiKod6
        {
            get { return _partiKod6; }
            set
            { _partiKod6 = value; OnPropertyChanged("PartiKod6"); }
        }
        string _partiKod7;
        public string PartiKod7
        {
            get { return _partiKod7; }
            set
            { _partiKod7 = value; OnPropertyChanged("PartiKod7"); }
        }
        string _partiKod8;
        public string PartiKod8
        {
            get { return _partiKod8; }
            set
            { _partiKod8 = value; OnPropertyChanged("PartiKod8"); }
        }
        string _partiKod9;
        public string PartiKod9
        {
            get { return _partiKod9; }
            set
            { _partiKod9 = value; OnPropertyChanged("PartiKod9"); }
        }
        string _partiKod10;
        public string PartiKod10
        {
            get { return _partiKod10; }
            set
            { _partiKod10 = value; OnPropertyChanged("PartiKod10"); }
        }
    }
}

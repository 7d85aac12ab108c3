/*
 * Holds one row of the MasrafHesaplari table for local SQLite storage: an auto-numbered key, a
 * Guid, several strings, a nullable byte, an int and a byte. Each property wraps a private field.
 * Its setter assigns the value and then calls OnPropertyChanged with the matching name. The setter
 * raises the notification even when the new value equals the old one.
 */
using dalsanor.mobile.Models.Abstract;
using SQLite;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class MasrafHesaplari : DalsanorModelBase
    {
        /// <summary>
        /// The attributes apply to the Id property declared below, not to _id. sqlite-net uses Id
        /// as the key and assigns it on insert.
        /// </summary>
        int _id; [PrimaryKey, AutoIncrement]
        public int Id
        {
            get { return _id; }
            set
            { _id = value; OnPropertyChanged("Id"); }
        }
        Guid _masrafGuid;
        public Guid MasrafGuid
        {
            get { return _masrafGuid; }
            set
            { _masrafGuid = value; OnPropertyChanged("MasrafGuid"); }
        }
        string _masrafKodu;
        public string MasrafKodu
        {
            get { return _masrafKodu; }
            set
            { _masrafKodu = value; OnPropertyChanged("MasrafKodu"); }
        }
        string _masrafIsmi;
        public string MasrafIsmi
        {
            get { return _masrafIsmi; }
            set
            { _masrafIsmi = value; OnPropertyChanged("MasrafIsmi"); }
        }
        string _masrafBirim;
        public string MasrafBirim
        {
            get { return _masrafBirim; }
            set
            { _masrafBirim = value; OnPropertyChanged("MasrafBirim"); }
        }
        /// <summary>
        /// Nullable, so a missing value stays null rather than becoming 0. Readers must handle null
        /// before using it as a byte.
        /// </summary>
        byte? _masrafVergiPntr;
        public byte? MasrafVergiPntr
        {
            get { return _masrafVergiPntr; }
            set
            { _masrafVergiPntr = value; OnPropertyChanged("MasrafVergiPntr"); }
        }
        /// <summary>
        /// Plain value types: a row that never sets MasrafKdvOrani or MasrafDovizCinsi holds 0 in
        /// them.
        /// </summary>
        int _masrafKdvOrani;
        public int MasrafKdvOrani
        {
            get { return _masrafKdvOrani; }
            set
            { _masrafKdvOrani = value; OnPropertyChanged("MasrafKdvOrani"); }
        }
        byte _masrafDovizCinsi;
        public byte MasrafDovizCinsi
        {
            get { return _masrafDovizCinsi; }
            set
            { _masrafDovizCinsi = value; OnPropertyChanged("MasrafDovizCinsi"); }
        }
        /// <summary>
        /// A separate string with no link to MasrafDovizCinsi. Setting one never updates the other,
        /// so callers keep the two in step.
        /// </summary>
        string _masrafDovizIsmi;
        public string MasrafDovizIsmi
        {
            get { return _masrafDovizIsmi; }
            set
            { _masrafDovizIsmi = value; OnPropertyChanged("MasrafDovizIsmi"); }
        }
    }
}

/*
 * Opens the app's one SQLite database and gives every new context the same synchronous and
 * asynchronous connection. The first construction, or a later one whose computed path differs from
 * the stored one, does the setup in order: it creates the folder, opens a synchronous connection,
 * creates the listed tables, opens an asynchronous connection on the same file, and finally
 * records the path. Any other construction only copies the stored connections into mydc and
 * mydcasync. All of this runs under one static lock, so two constructors racing on the same path
 * open the file only once.
 */
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using SQLite;
using System;
using System.IO;

namespace dalsanor.mobile.Models.Context
{
    /// <summary>
    /// The local database: one file, dalsanor.db3, in the app data folder. The connections are
    /// opened and the tables created once per file path and shared by every instance.
    /// </summary>
    public class RepoSQLiteContext
    {
        /// <summary>
        /// Guards the static fields below, so the dbPath check and the opening of the connections
        /// happen as one step across threads.
        /// </summary>
        private static readonly object locker = new object();
        /// <summary>
        /// Path the static connections were opened on; it is null until the first construction, so
        /// the first instance always runs the setup.
        /// </summary>
        private static string dbPath;
        private static SQLiteConnection connection;
        private static SQLiteAsyncConnection asyncConnection;

        /// <summary>
        /// Every instance gets the same shared connection objects, so disposing or closing one
        /// through any context affects all of them.
        /// </summary>
        public SQLiteConnection mydc;
        public SQLiteAsyncConnection mydcasync;

        public RepoSQLiteContext()
        {
            // SpecialFolderOption.Create asks the runtime to create the folder if it is missing.
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
            var path = Path.Combine(folder, "dalsanor.db3");
            lock (locker)
            {
                // A new path (the data folder was pointed elsewhere) opens a new database.
                if (path != dbPath)
                {
                    // Does nothing when the folder already exists.
                    Directory.CreateDirectory(folder);
                    connection = new SQLiteConnection(path);
                    // On an existing file sqlite-net keeps the tables and their rows and only
                    // creates tables that are missing, so this is safe to run on every path
                    // change.
                    connection.CreateTables(CreateFlags.None,
                        typeof(Bankalar), typeof(BarkodEtiketTanimlari), typeof(CariHesapAdresleri), typeof(CariHesaplar),
                        typeof(CariHesapHareketlerOzet), typeof(CariHesapHareketlerDetay), typeof(CariPersonelTanimlari),
                        typeof(DepoSayimSonuclari), typeof(Depolar), typeof(DepolarArasiStokSevkOzet), typeof(DepolarArasiStokSevkHareket),
                        typeof(DovizKurlariBase), typeof(HizmetHesaplari), typeof(IhracatDosyalari), typeof(IthalatDosyalari),
                        typeof(IsEmirleri), typeof(IsEmriMalzemePlanlama), typeof(IsMerkezleri), typeof(Kasalar), typeof(MagazaStoklar),
                        typeof(MasrafHesaplari), typeof(OdemePlani), typeof(PartiLot), typeof(Projeler), typeof(RprGunlukDurum),
                        typeof(RprTepsiToplamCariDetayli), typeof(Siparisler), typeof(SiparisStokDetaylari), typeof(VerilenSiparisler),
                        typeof(VerilenSiparisStokDetaylari), typeof(SorumlulukMerkezleri), typeof(StokAnaGruplari), typeof(StokAltGruplari),
                        typeof(StokBarkodTanimlari), typeof(StokCariIskontoTanimlari), typeof(StokHareketleriOzet), typeof(StokHareketleriDetay),
                        typeof(StokKategoriTanimlari), typeof(StokMarkalar), typeof(StokReyonTanimlari), typeof(StokSatisFiyatListeTanimlari),
                        typeof(StokSatisFiyatListeleri), typeof(Stoklar), typeof(TeklifOzet), typeof(TeklifStokDetaylari), typeof(TeslimTurleri),
                        typeof(UretimHareketleri), typeof(UretimMalzemePlanlama), typeof(YerelBankaKodlari), typeof(TepsiHareketleri),
                        typeof(StokEtiketBasimOzet), typeof(Synchronize));
                    // Opened after the tables exist, as a second connection on the same file.
                    asyncConnection = new SQLiteAsyncConnection(path);
                    // Set only after every step above has succeeded; if one throws, dbPath keeps
                    // its old value and the next constructor retries the setup instead of reusing
                    // the partly opened connection.
                    dbPath = path;
                }
                // Assigned inside the lock, so an instance never takes a synchronous and an
                // asynchronous connection from two different paths.
                mydc = connection;
                mydcasync = asyncConnection;
            }
        }
    }
}

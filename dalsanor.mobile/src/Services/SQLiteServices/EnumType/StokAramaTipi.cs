/*
 * Enum of stock search modes, mostly in Kod, Isim and KodIsim triples for six fields, with
 * StokBarkod last at value 18. Values are implicit, so inserting a member renumbers those after
 * it.
 */
namespace dalsanor.mobile.Services.SQLiteServices.EnumType
{
    public enum StokAramaTipi
    {
        StokKod,
        StokIsim,
        StokKodIsim,
        StokAnaGrupKod,
        StokAnaGrupIsim,
        StokAnaGrupKodIsim,
        StokAltGrupKod,
        StokAltGrupIsim,
        StokAltGrupKodIsim,
        StokKategoriKodu,
        StokKategoriIsmi,
        StokKategoriKodIsim,
        StokMarkaKodu,
        StokMarkaIsim,
        StokMarkaKodIsim,
        StokReyonKodu,
        StokReyonIsmi,
        StokReyonKodIsim,
        StokBarkod
    }
}

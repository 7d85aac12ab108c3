/*
 * Enum of record-selection contexts named after documents and pages. Values are implicit and run
 * from 0 to 16 in declaration order, so a member inserted mid-list renumbers everything after it.
 */
namespace dalsanor.mobile.Models.Mobil.Base
{
    public enum KayitSecimSayfalarEnum
    {
        AlinanSiparis,
        VerilenSiparis,
        AlisFaturasi,
        SatisFaturasi,
        TahsilatMakbuzu,
        KombineUretim,
        TepsiHareket,
        SatisIrsaliye,
        AlisIrsaliye,
        DepoSayim,
        DepolarArasiSevk,
        KombineTeklif,
        CariKart,
        StokEtiketBasim,
        StokListPopupPage,
        RprDepoMiktarPivotPage,
        TeklifToSiparisPopupPage
    }
}

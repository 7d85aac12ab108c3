/*
 * Enum of record kinds to pick from, with implicit values 0 to 9, so declaration order fixes each
 * number.
 */
namespace dalsanor.mobile.Models.Mobil.Base
{
    public enum KayitSecimTuruEnum
    {
        SorumlulukMerkezi,
        TeslimTuru,
        Projeler,
        Bankalar,
        Kasalar,
        IhracatDosyalari,
        IthalatDosyalari,
        CariPersoneller,
        AnaGrup,
        Marka
    }
}

/*
 * Enum of filter targets with implicit values from 0, so inserting a member shifts the number of
 * every later one.
 */
namespace dalsanor.mobile.Models.Enums
{
    public enum FiltersType
    {
        Kod,
        Isim,
        AnaGrup,
        Marka
    }
}

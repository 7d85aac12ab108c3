/*
 * Enum of text-match modes whose members take implicit values from 0 in declaration order, so
 * reordering them changes their numbers.
 */
namespace dalsanor.mobile.Models.Enums
{
    public enum FilterContent
    {
        Esittir,
        IleBaslar,
        IleBiter,
        IcindeGecen
    }
}

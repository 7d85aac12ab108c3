/*
 * Declares an empty language class derived from DalsanorLangBase, with no members.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class RprStokEtiketListPopupPageViewModelLanguage : DalsanorLangBase
    {

    }
}

/*
 * Declares no members, so instances carry only what DalsanorLangBase declares.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class OdemeListesiPopupPageViewModelLanguage : DalsanorLangBase
    {
    }
}

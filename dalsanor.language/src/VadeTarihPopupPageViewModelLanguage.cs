/*
 * Declares an empty language class that adds nothing to DalsanorLangBase.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    public class VadeTarihPopupPageViewModelLanguage : DalsanorLangBase
    {
    }
}

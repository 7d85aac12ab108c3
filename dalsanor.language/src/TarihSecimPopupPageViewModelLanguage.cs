/*
 * Declares a language class that adds no members to its base.
 */
namespace dalsanor.language.Mobile {
    public class TarihSecimPopupPageViewModelLanguage: dalsanor.language.Abstract.DalsanorLangBase {

    }
}

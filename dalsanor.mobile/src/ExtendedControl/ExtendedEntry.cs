using Xamarin.Forms;

namespace dalsanor.mobile.ExtendedControl
{
    /// <summary>
    /// The entry the document popups use for quantities and codes; on the phone its renderer
    /// only changes the look.
    /// </summary>
    public class ExtendedEntry : Entry
    {
    }
}

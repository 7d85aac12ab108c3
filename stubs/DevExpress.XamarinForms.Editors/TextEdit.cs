// Stand-in for DevExpress TextEdit: the single-line text editor (an Entry through EditBase, whose DevExpress property names map to the Entry's own).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class TextEdit : TextEditBase
    {
        public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(AutofillContentType), typeof(TextEdit), AutofillContentType.None);

        public AutofillContentType AutofillContentType
        {
            get => (AutofillContentType)GetValue(AutofillContentTypeProperty);
            set => SetValue(AutofillContentTypeProperty, value);
        }

        public string Mask { get; set; }
        public char MaskPlaceholderChar { get; set; }
    }
}

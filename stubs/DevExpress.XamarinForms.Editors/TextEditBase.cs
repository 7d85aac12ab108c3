// Stand-in for DevExpress TextEditBase, PasswordEdit and MultilineEdit: the text editors' members that the editors' Android wrappers read.
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class TextEditBase : EditBase
    {
        public OverflowMode MaxCharacterCountOverflowMode { get; set; }
        public int MaxCharacterCount { get; set; }
        public double CharacterCounterIndent { get; set; }
        public bool SelectionOnFocus { get; set; }

        public event EventHandler<SelectionSetEventArgs> SelectionSet;
    }

    public class SelectionSetEventArgs : EventArgs
    {
        public int SelectionStart { get; }
        public int SelectionLength { get; }
    }

    /// <summary>
    /// This sits on an Entry whose IsPassword stays false, so the text shows in plain view, while
    /// the library's PasswordEdit masks it.
    /// </summary>
    public class PasswordEdit : TextEditBase
    {
        public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(PasswordAutofillContentType), typeof(PasswordEdit), PasswordAutofillContentType.None);
        public static readonly BindableProperty PasswordIconColorProperty = BindableProperty.Create(nameof(PasswordIconColor), typeof(Color), typeof(PasswordEdit), Color.Default);

        public PasswordAutofillContentType AutofillContentType
        {
            get => (PasswordAutofillContentType)GetValue(AutofillContentTypeProperty);
            set => SetValue(AutofillContentTypeProperty, value);
        }

        public Color PasswordIconColor
        {
            get => (Color)GetValue(PasswordIconColorProperty);
            set => SetValue(PasswordIconColorProperty, value);
        }

        public ImageSource ShowPasswordIcon { get; set; }
        public ImageSource HidePasswordIcon { get; set; }
        public IconVisibility PasswordIconVisibility { get; set; }
    }

    /// <summary>
    /// This remains a single-line Entry, and MinLineCount and MaxLineCount are ignored, while the
    /// library's MultilineEdit spans several lines.
    /// </summary>
    public class MultilineEdit : TextEditBase
    {
        public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(AutofillContentType), typeof(MultilineEdit), AutofillContentType.None);

        public AutofillContentType AutofillContentType
        {
            get => (AutofillContentType)GetValue(AutofillContentTypeProperty);
            set => SetValue(AutofillContentTypeProperty, value);
        }

        public int MinLineCount { get; set; }
        public int MaxLineCount { get; set; }
    }
}

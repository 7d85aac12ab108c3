// Stand-in for Syncfusion SfTextInputLayout: a frame with a hint label over one input view, an optional leading view, a character counter and a password eye.
using Xamarin.Forms;

namespace Syncfusion.XForms.TextInputLayout
{
    public enum ContainerType
    {
        Filled,
        Outlined,
        None
    }

    public enum ViewPosition
    {
        Inside,
        Outside
    }

    [ContentProperty("InputView")]
    public class SfTextInputLayout : ContentView
    {
        public static readonly BindableProperty HintProperty = BindableProperty.Create(nameof(Hint), typeof(string), typeof(SfTextInputLayout), null);

        public string Hint
        {
            get { return (string)GetValue(HintProperty); }
            set { SetValue(HintProperty, value); }
        }

        /// <summary>
        /// These are plain properties here, where Syncfusion declares them as bindable properties,
        /// so they cannot take a binding and nothing reacts when they change.
        /// </summary>
        public View InputView { get; set; }
        public View LeadingView { get; set; }
        public ContainerType ContainerType { get; set; }
        public double OutlineCornerRadius { get; set; }
        public ViewPosition LeadingViewPosition { get; set; }
        public int CharMaxLength { get; set; }
        public bool EnablePasswordVisibilityToggle { get; set; }

        // Built once the layout joins the page, when XAML has set every property and the input view.
        protected override void OnParentSet()
        {
            base.OnParentSet();
            // The layout is built once and later changes to the input view, the leading view, the
            // container or the counter are not shown, unlike Syncfusion, which updates the layout
            // when they change; only Hint follows through its binding.
            if (Content != null || Parent == null)
                return;

            // The hint is a fixed small label above the row, where Syncfusion's hint sits inside
            // the field and floats up on focus or text.
            var hint = new Label { FontSize = 12, TextColor = Color.Gray };
            hint.SetBinding(Label.TextProperty, new Binding(nameof(Hint), source: this));
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 4 };
            if (LeadingView != null)
                row.Children.Add(LeadingView);
            if (InputView != null)
            {
                InputView.HorizontalOptions = LayoutOptions.FillAndExpand;
                row.Children.Add(InputView);
            }
            if (EnablePasswordVisibilityToggle && InputView is Entry entry)
            {
                var eye = new Button { Text = "👁", BackgroundColor = Color.Transparent, WidthRequest = 40 };
                eye.Clicked += (s, e) => entry.IsPassword = !entry.IsPassword;
                row.Children.Add(eye);
            }
            var stack = new StackLayout { Spacing = 0, Children = { hint, row } };
            if (CharMaxLength > 0 && InputView is InputView input)
            {
                var counter = new Label { FontSize = 10, HorizontalOptions = LayoutOptions.End };
                counter.SetBinding(Label.TextProperty, new Binding("Text.Length", source: input, stringFormat: "{0}/" + CharMaxLength));
                stack.Children.Add(counter);
            }
            Content = new Frame
            {
                Content = stack,
                Padding = new Thickness(8, 4),
                HasShadow = false,
                CornerRadius = (float)OutlineCornerRadius,
                BorderColor = ContainerType == ContainerType.Outlined ? Color.Gray : Color.Transparent,
                BackgroundColor = ContainerType == ContainerType.Filled ? Color.FromHex("#F0F0F0") : Color.Transparent
            };
        }
    }
}

// Stand-in for DevExpress NumericEdit: the numeric editor's members that the editors' Android wrappers read.
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class NumericEdit : EditBase, INumericEditController
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(decimal?), typeof(NumericEdit), null);
        public static readonly BindableProperty UpIconColorProperty = BindableProperty.Create(nameof(UpIconColor), typeof(Color), typeof(NumericEdit), Color.Default);
        public static readonly BindableProperty DownIconColorProperty = BindableProperty.Create(nameof(DownIconColor), typeof(Color), typeof(NumericEdit), Color.Default);

        public decimal? Value
        {
            get => (decimal?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public Color UpIconColor
        {
            get => (Color)GetValue(UpIconColorProperty);
            set => SetValue(UpIconColorProperty, value);
        }

        public Color DownIconColor
        {
            get => (Color)GetValue(DownIconColorProperty);
            set => SetValue(DownIconColorProperty, value);
        }

        public NumericEditManager Manager { get; }
        /// <summary>
        /// MinValue and MaxValue do not limit Value here; the library keeps entered values within
        /// them.
        /// </summary>
        public decimal? MinValue { get; set; }
        public decimal? MaxValue { get; set; }
        public bool AllowNullValue { get; set; }
        public bool AllowLooping { get; set; }
        public bool SelectValueOnFocus { get; set; }
        public int MaxDecimalDigitCount { get; set; }
        public UpDownIconAlignment UpDownIconAlignment { get; set; }
        public ImageSource UpIcon { get; set; }
        public ImageSource DownIcon { get; set; }
        public bool IsUpDownIconVisible { get; set; }

        void INumericEditController.SendUpIconClicked() { }
        void INumericEditController.SendDownIconClicked() { }
    }
}

// Stand-in for DevExpress DXPopup: the popup element's members that the editors' Android renderers read (default values here).
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Popup
{
    /// <summary>
    /// Only IsOpen is a bindable property (default false); the rest are plain auto-properties,
    /// DefaultThemeStyle is never set so reads null, the Raise methods do nothing and RaiseOpening
    /// and RaiseClosing return false.
    /// </summary>
    public class DXPopup : View
    {
        public static readonly BindableProperty IsOpenProperty = BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(DXPopup), false);

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public DXPopupStyle DefaultThemeStyle { get; }
        public View Content { get; set; }
        public View PlacementTarget { get; set; }
        public Placement Placement { get; set; }
        public PopupHorizontalAlignment HorizontalAlignment { get; set; }
        public PopupVerticalAlignment VerticalAlignment { get; set; }
        public double PlacementHorizontalThreshold { get; set; }
        public bool AllowAnimation { get; set; }
        public bool AllowShadow { get; set; }
        public bool AllowScrim { get; set; }

        public bool RaiseOpening() => false;
        public void RaiseOpened() { }
        public bool RaiseClosing() => false;
        public void RaiseClosed() { }
        public void RaiseOpeningAnimationStarting() { }
        public void RaiseOpeningAnimationCompleted() { }
        public void RaiseClosingAnimationStarting() { }
        public void RaiseClosingAnimationCompleted() { }
    }

    public class DXPopupStyle
    {
        public Color ActualBackgroundColor { get; }
        public Color ActualShadowColor { get; }
        public Color ActualScrimColor { get; }
        public CornerRadius ActualCornerRadius { get; }
        public double ActualPlacementVerticalThreshold { get; }
        public double ActualShadowRadius { get; }
        public double ActualShadowHorizontalOffset { get; }
        public double ActualShadowVerticalOffset { get; }
        public TimeSpan ActualAnimationDuration { get; }
    }

    public enum Placement { Left, Top, Right, Bottom }

    public enum PopupHorizontalAlignment { Default, Left, Center, Right, Stretch }

    public enum PopupVerticalAlignment { Default, Top, Center, Bottom }
}

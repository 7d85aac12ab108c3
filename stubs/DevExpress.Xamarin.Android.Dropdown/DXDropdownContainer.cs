// Stand-in for DevExpress's Android DXDropdownContainer: the popup container the editors glue drives (nothing is shown here).
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Dropdown
{
    public class DXDropdownContainer : View
    {
        /// <summary>
        /// Every property here is a plain C# auto-property, so setting DropdownOpen opens nothing
        /// and no listener is ever called, while the bound class passes each value on to its native
        /// view.
        /// </summary>
        public DXDropdownContainer(Context context) : base(context) { }

        public IDropdownListener Listener { get; set; }
        public IDropdownAnimationListener AnimationListener { get; set; }
        public ICoerceValueListener CoerceListener { get; set; }
        public View ContentView { get; set; }
        public View PlacementTarget { get; set; }
        public bool DropdownOpen { get; set; }
        public DXPlacement Placement { get; set; }
        public DXDropdownHorizontalAlignment HorizontalAlignment { get; set; }
        public DXDropdownVerticalAlignment VerticalAlignment { get; set; }
        public int PlacementVerticalThreshold { get; set; }
        public int PlacementHorizontalThreshold { get; set; }
        public int MinHeight { get; set; }
        public int MinWidth { get; set; }
        public float CornerRadius { get; set; }
        public int ShadowColor { get; set; }
        public int ShadowRadius { get; set; }
        public Utils.Offset ShadowOffset { get; set; }
        public int ScrimColor { get; set; }
        public long AnimationDuration { get; set; }
        public bool AllowAnimation { get; set; }
        public bool AllowShadow { get; set; }
        public bool AllowScrim { get; set; }
        public int BackgroundColor { get; set; }
        public Rect Margin { get; set; }

        public interface IDropdownListener : IJavaObject, IJavaPeerable
        {
            bool DropdownWillOpen();
            void DropdownOpened();
            bool DropdownWillClose();
            void DropdownClosed();
            void DropdownResized();
        }

        public interface IDropdownAnimationListener : IJavaObject, IJavaPeerable
        {
            void OpeningAnimationWillStart();
            void OpeningAnimationComplete();
            void ClosingAnimationWillStart();
            void ClosingAnimationComplete();
        }

        public interface ICoerceValueListener : IJavaObject, IJavaPeerable
        {
            void CoerceIsDropdownOpen();
        }
    }

    public enum DXPlacement
    {
        Left,
        Top,
        Right,
        Bottom,
    }

    public enum DXDropdownHorizontalAlignment
    {
        Default,
        Left,
        Center,
        Right,
        Stretch,
    }

    public enum DXDropdownVerticalAlignment
    {
        Default,
        Top,
        Center,
        Bottom,
    }
}

namespace DevExpress.Xamarin.Android.Dropdown.Utils
{
    public class Offset : Java.Lang.Object
    {
        /// <summary>
        /// x and y are dropped, so an Offset here carries no values.
        /// </summary>
        public Offset(int x, int y) { }
    }
}

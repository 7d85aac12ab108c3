/*
 * Pairs a Xamarin.Forms element with a native Android view that a subclass builds, and refreshes
 * that view when the theme changes. Each instance registers itself with ThemeManager on
 * construction. Initialize stores Element and Context before calling CreateNativeView and then
 * Setup, so overrides of both can read them. Theme changes reach UpdateTheme, which by default
 * calls UpdateAll.
 */
using System;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Themes;
using View = Android.Views.View;

namespace DevExpress.XamarinForms.Core.Wrappers {
    public abstract class DXViewWrapper<TVirtualControl, TNativeControl> : IThemeChangingHandler where TVirtualControl : VisualElement where TNativeControl : View {
        public abstract TNativeControl CreateNativeView();
        public TVirtualControl Element { get; private set; }
        public TNativeControl Control { get; private set; }
        public Context Context { get; private set; }
        public bool IsConnected { get; private set; }
        public DXViewWrapper() {
            ThemeManager.AddThemeChangedHandler(this);
        }
        public void Initialize(TVirtualControl element, Context context) {
            Element = element;
            Context = context;
            Control = CreateNativeView();
            Setup();
        }
        public virtual void Setup() { }
        public virtual void Connect() {
            IsConnected = true;
        }
        public virtual void Disconnect() {
            IsConnected = false;
        }
        public virtual void UpdateTheme() {
            UpdateAll();
        }
        public virtual void UpdateValue(string property) { }
        public virtual void UpdateAll() { }
        void IThemeChangingHandler.OnThemeChanged() {
            // Skips the refresh when no native view has been created yet or its underlying Java
            // object handle has already been released.
            if(Control == null || Control.Handle == IntPtr.Zero)
                return;
            UpdateTheme();
        }
    }
}

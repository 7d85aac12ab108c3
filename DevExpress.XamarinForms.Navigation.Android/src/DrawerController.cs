/*
 * Mirrors an IDrawerControl onto a native DrawerView. The constructor attaches the data provider's
 * adapter, replays every property declared on IDrawerControl through ApplySettings, and then
 * listens for native open and close events so that IsDrawerOpened follows the drawer's native
 * state. After that, UpdateElement applies single property changes by name. ApplySettings tries
 * the content, shadow, size and common handlers in order and stops at the first one that
 * recognises the name. Dispose undoes the subscription and the adapter link.
 */
using System;
using Com.Devexpress.Navigation;
using DevExpress.XamarinForms.Navigation;
using Navigation.XF.Droid.DrawerView;
using System.Reflection;
using Xamarin.Forms.Platform.Android;

internal class DrawerController : IDisposable
{
    private readonly Com.Devexpress.Navigation.DrawerView nativeDrawerView;
    private readonly IDrawerControl drawerControl;
    /// <summary>
    /// Owns the provider whose adapter is handed to the native view; it is disposed in Dispose.
    /// </summary>
    private readonly DrawerDataProvider dataProvider;

    /// <summary>
    /// Maps drawer behavior to the native transition. Split, and any unlisted value, becomes Split.
    /// </summary>
    Com.Devexpress.Navigation.Navigationdrawer.Transition convert(DrawerBehavior mode)
    {
        switch (mode)
        {
            case DrawerBehavior.SlideOnTop:
                return Com.Devexpress.Navigation.Navigationdrawer.Transition.SlideOnTop;
            case DrawerBehavior.Push:
                return Com.Devexpress.Navigation.Navigationdrawer.Transition.Push;
            case DrawerBehavior.Reveal:
                return Com.Devexpress.Navigation.Navigationdrawer.Transition.Reveal;
            case DrawerBehavior.Split:
            default:
                return Com.Devexpress.Navigation.Navigationdrawer.Transition.Split;
        }
    }

    /// <summary>
    /// Position.Left has no case of its own, so it reaches default and maps to native Left, as
    /// Default does. Top, Bottom and Right map directly, and any other value also ends at Left.
    /// </summary>
    Com.Devexpress.Navigation.Common.Position convert(DevExpress.XamarinForms.Navigation.Position position)
    {
        switch (position)
        {
            case DevExpress.XamarinForms.Navigation.Position.Top:
                return Com.Devexpress.Navigation.Common.Position.Top;
            case DevExpress.XamarinForms.Navigation.Position.Bottom:
                return Com.Devexpress.Navigation.Common.Position.Bottom;
            case DevExpress.XamarinForms.Navigation.Position.Right:
                return Com.Devexpress.Navigation.Common.Position.Right;
            case DevExpress.XamarinForms.Navigation.Position.Default:
            default:
                return Com.Devexpress.Navigation.Common.Position.Left;
        }
    }

    internal DrawerController(Com.Devexpress.Navigation.DrawerView nativeDrawerView, IDrawerControl drawerControl, DrawerDataProvider dataProvider)
    {
        this.nativeDrawerView = nativeDrawerView;
        this.dataProvider = dataProvider;
        this.drawerControl = drawerControl;

        // The adapter is attached before properties are replayed, so content pushed into the
        // provider during the replay lands in the adapter the view already uses.
        nativeDrawerView.Adapter = dataProvider.DataProvider;

        // DeclaredOnly limits the replay to properties declared on IDrawerControl itself. Names
        // that no handler recognises fall through with no effect.
        var properties = typeof(IDrawerControl).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        foreach (var property in properties)
        {
            this.ApplySettings(drawerControl, property.Name);
        }

        nativeDrawerView.DrawerStateChanged += this.NativeDrawerView_DrawerStateChanged;
    }

    /// <summary>
    /// Applies one changed property. With the default null name no case matches and nothing
    /// changes, so callers must pass a name.
    /// </summary>
    public void UpdateElement(string changedProperty = null)
    {
        this.ApplySettings(drawerControl, changedProperty);
    }

    /// <summary>
    /// Writes the event's P0 flag into IsDrawerOpened whenever the native drawer reports a state
    /// change.
    /// </summary>
    void NativeDrawerView_DrawerStateChanged(object sender, Com.Devexpress.Navigation.DrawerView.DrawerStateChangedEventArgs e)
    {
        this.drawerControl.IsDrawerOpened = e.P0;
    }

    /// <summary>
    /// Short-circuits at the first handler that returns true. The result reports whether any
    /// handler knew the name, though both callers here discard it.
    /// </summary>
    private bool ApplySettings(IDrawerControl drawer, string propertyName)
    {
        if(this.ApplyContentProperties(drawer, propertyName) ||
           this.ApplyShadowProperties(drawer, propertyName) ||
           this.ApplySizeProperties(drawer, propertyName) ||
           this.ApplyCommonSettings(drawer, propertyName))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Content slots are pushed into the data provider rather than into the view, and each name
    /// updates only its own slot.
    /// </summary>
    private bool ApplyContentProperties(IDrawerControl drawerControl, string propertyName)
    {
        switch (propertyName)
        {
            case nameof(IDrawerControl.DrawerContent):
                this.dataProvider.SetDrawerContent(drawerControl.DrawerContent);
                return true;
            case nameof(IDrawerControl.MainContent):
                this.dataProvider.SetContent(drawerControl.MainContent);
                return true;
            case nameof(IDrawerControl.DrawerHeaderContent):
                this.dataProvider.SetDrawerHeaderContent(drawerControl.DrawerHeaderContent);
                return true;
            case nameof(IDrawerControl.DrawerFooterContent):
                this.dataProvider.SetDrawerFooterContent(drawerControl.DrawerFooterContent);
                return true;
        }
        return false;
    }

    /// <summary>
    /// The colour settings are triggered by the property name but read from ActualStyle, so the
    /// colour sent is the resolved style value. Each is converted with ToAndroid and cast to the
    /// packed int the native view stores, except BackgroundColor, which goes through
    /// SetBackgroundColor.
    /// </summary>
    private bool ApplyCommonSettings(IDrawerControl drawerControl, string propertyName)
    {
        switch (propertyName)
        {
            case nameof(IDrawerControl.IsDrawerOpened):
                this.nativeDrawerView.IsOpened = drawerControl.IsDrawerOpened;
                    return true;
            case nameof(IDrawerControl.DrawerBehavior):
                this.nativeDrawerView.DrawerTransition = convert(drawerControl.DrawerBehavior);
                return true;
            case nameof(IDrawerControl.DrawerPosition):
                this.nativeDrawerView.DrawerPosition = convert(drawerControl.DrawerPosition);
                return true;
            case nameof(IDrawerControl.DrawerBackgroundColor):
                this.nativeDrawerView.DrawerBackgroundColor = (int)drawerControl.ActualStyle.DrawerBackgroundColor.ToAndroid();
                return true;
            case nameof(IDrawerControl.ScrimColor):
                this.nativeDrawerView.ScrimColor = (int)drawerControl.ActualStyle.ScrimColor.ToAndroid();
                return true;
            case nameof(IDrawerControl.IsScrimEnabled):
                this.nativeDrawerView.IsScrimEnabled = drawerControl.IsScrimEnabled;
                return true;
            case nameof(IDrawerControl.AreGesturesEnabled):
                this.nativeDrawerView.AreGesturesEnabled = drawerControl.AreGesturesEnabled;
                return true;
            case nameof(IDrawerControl.BackgroundColor):
                this.nativeDrawerView.SetBackgroundColor(drawerControl.ActualStyle.BackgroundColor.ToAndroid());
                return true;
        }

        return false;
    }

    /// <summary>
    /// Each of the four drawer areas has a size, a min and a max. A change to any one of them
    /// recomputes that area from all three through the same converter the tab headers use. For
    /// example, changing DrawerMinWidth sends (DrawerWidth, DrawerMinWidth, DrawerMaxWidth).
    /// </summary>
    private bool ApplySizeProperties(IDrawerControl drawerControl, string propertyName)
    {
        switch (propertyName)
        {
            case nameof(IDrawerControl.DrawerHeight):
            case nameof(IDrawerControl.DrawerMinHeight):
            case nameof(IDrawerControl.DrawerMaxHeight):
                    this.nativeDrawerView.DrawerHeight = DevExpress.XamarinForms.Navigation.Droid.TabController.ConvertGridLengthToTabSize(drawerControl.DrawerHeight, drawerControl.DrawerMinHeight, drawerControl.DrawerMaxHeight);
                return true;
            case nameof(IDrawerControl.DrawerWidth):
            case nameof(IDrawerControl.DrawerMinWidth):
            case nameof(IDrawerControl.DrawerMaxWidth):
                this.nativeDrawerView.DrawerWidth = DevExpress.XamarinForms.Navigation.Droid.TabController.ConvertGridLengthToTabSize(drawerControl.DrawerWidth, drawerControl.DrawerMinWidth, drawerControl.DrawerMaxWidth);
                return true;
            case nameof(IDrawerControl.DrawerHeaderHeight):
            case nameof(IDrawerControl.DrawerHeaderMinHeight):
            case nameof(IDrawerControl.DrawerHeaderMaxHeight):
                this.nativeDrawerView.DrawerHeaderContentHeight = DevExpress.XamarinForms.Navigation.Droid.TabController.ConvertGridLengthToTabSize(drawerControl.DrawerHeaderHeight, drawerControl.DrawerHeaderMinHeight, drawerControl.DrawerHeaderMaxHeight);
                return true;
            case nameof(IDrawerControl.DrawerContentHeight):
            case nameof(IDrawerControl.DrawerContentMinHeight):
            case nameof(IDrawerControl.DrawerContentMaxHeight):
                this.nativeDrawerView.DrawerContentHeight = DevExpress.XamarinForms.Navigation.Droid.TabController.ConvertGridLengthToTabSize(drawerControl.DrawerContentHeight, drawerControl.DrawerContentMinHeight, drawerControl.DrawerContentMaxHeight);
                return true;
            case nameof(IDrawerControl.DrawerFooterHeight):
            case nameof(IDrawerControl.DrawerFooterMinHeight):
            case nameof(IDrawerControl.DrawerFooterMaxHeight):
                this.nativeDrawerView.DrawerFooterContentHeight = DevExpress.XamarinForms.Navigation.Droid.TabController.ConvertGridLengthToTabSize(drawerControl.DrawerFooterHeight, drawerControl.DrawerFooterMinHeight, drawerControl.DrawerFooterMaxHeight);
                return true;
        }

        return false;
    }

    /// <summary>
    /// Shadow colour, radius and height come from ActualStyle, like the other colours. Radius and
    /// height are narrowed from double to float, while visibility is read from the control itself.
    /// </summary>
    private bool ApplyShadowProperties(IDrawerControl drawerControl, string propertyName)
    {
        switch (propertyName)
        {
            case nameof(IDrawerControl.DrawerShadowColor):
                this.nativeDrawerView.DrawerShadowColor = (int)drawerControl.ActualStyle.DrawerShadowColor.ToAndroid();
                return true;
            case nameof(IDrawerControl.DrawerShadowRadius):
                this.nativeDrawerView.DrawerShadowRadius = (float)drawerControl.ActualStyle.DrawerShadowRadius;
                return true;
            case nameof(IDrawerControl.DrawerShadowHeight):
                this.nativeDrawerView.DrawerShadowHeight = (float)drawerControl.ActualStyle.DrawerShadowHeight;
                return true;
            case nameof(IDrawerControl.IsDrawerShadowVisible):
                this.nativeDrawerView.IsDrawerShadowVisible = drawerControl.IsDrawerShadowVisible;
                return true;
        }

        return false;
    }

    /// <summary>
    /// Unsubscribes first so that no later native state change reaches this controller, then
    /// disposes the provider and detaches the adapter. The fields stay set because they are
    /// readonly.
    /// </summary>
    public void Dispose()
    {
        if(this.nativeDrawerView != null)
        {
            this.nativeDrawerView.DrawerStateChanged -= this.NativeDrawerView_DrawerStateChanged;
        }
        if(this.dataProvider != null)
        {
            this.dataProvider.Dispose();
            if(this.nativeDrawerView != null)
            {
                this.nativeDrawerView.Adapter = null;
            }
        }
    }
}

/*
 * One-way converters for EventToCommandBehavior, which passes the event args as value and its
 * CommandParameter as parameter; every ConvertBack throws NotSupportedException. Most classes here
 * only rename ControlOrEventArgsConverter, and ItemTappedEventArgsConverter is the only one that
 * reaches into the args.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace dalsanor.architecture.Converters
{
    /// <summary>Gives the command the control passed as CommandParameter, or the event args when there is none.</summary>
    public abstract class ControlOrEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With CommandParameter bound to a Picker, the command gets the Picker; with no
            // parameter, it gets the event args unchanged.
            return parameter ?? value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Adds nothing to the base class; it and the other empty subclasses behave the same and differ
    /// only in type name.
    /// </summary>
    public class PickerSelectedIndexEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class EntryCompletedEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class DateSelectedEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class SwitchToggledEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class TabViewSelectionChangedEvenetArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class SfNumUpDownValueChangedEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class SfNumValueChengedEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class CheckedChangedEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    public class TabbedEventArgsConverter : ControlOrEventArgsConverter
    {
    }

    /// <summary>Gives the command the list view's event args (the handlers read ItemData from them).</summary>
    public class SyncFusionListItemTappedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Ignores parameter, so unlike ControlOrEventArgsConverter, a CommandParameter never
            // replaces the args.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>Gives the tapped item of a Xamarin.Forms ListView.</summary>
    public class ItemTappedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or any other args type, yields null, which the behavior then hands to
            // CanExecute.
            return (value as ItemTappedEventArgs)?.Item;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Subscribes by reflection to the event named by EventName when attached and unsubscribes when
 * detached, keeping the event info and handler delegate in fields between the two calls. It also
 * mirrors the control's BindingContext so that bindings such as Command resolve against the page's
 * view model.
 */
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.architecture.Behaviors
{
    /// <summary>
    /// Runs Command when the control raises EventName. The command gets the converter's result when a converter
    /// is set (EventArgsConverter, or a converter given as EventArgsConverterParameter), else CommandParameter,
    /// else the event args. The converter gets the event args and CommandParameter.
    /// </summary>
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));
        public static readonly BindableProperty EventArgsConverterProperty = BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));
        public static readonly BindableProperty EventArgsConverterParameterProperty = BindableProperty.Create(nameof(EventArgsConverterParameter), typeof(object), typeof(EventToCommandBehavior));

        EventInfo _event;
        System.Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public IValueConverter EventArgsConverter
        {
            get => (IValueConverter)GetValue(EventArgsConverterProperty);
            set => SetValue(EventArgsConverterProperty, value);
        }

        public object EventArgsConverterParameter
        {
            get => GetValue(EventArgsConverterParameterProperty);
            set => SetValue(EventArgsConverterParameterProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            // Copies the current context first, since BindingContextChanged reports only later
            // changes.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
            // EventName must be set before the behavior is attached and must name an event of the
            // control's runtime type; otherwise GetRuntimeEvent returns null and the next line
            // throws.
            _event = bindable.GetType().GetRuntimeEvent(EventName);
            // Binds the private OnEvent to the event's own delegate type; this works because its
            // two object parameters accept any reference-type sender and args.
            _handler = GetType().GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance).CreateDelegate(_event.EventHandlerType, this);
            _event.AddEventHandler(bindable, _handler);
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            // Removal needs the same delegate instance that was added, which is why _handler is
            // stored.
            _event.RemoveEventHandler(bindable, _handler);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            base.OnDetachingFrom(bindable);
        }

        void OnBindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = ((BindableObject)sender).BindingContext;
        }

        void OnEvent(object sender, object eventArgs)
        {
            // The as operator binds tighter than ??, so a converter placed in
            // EventArgsConverterParameter is used only when EventArgsConverter is null, and a
            // parameter that is not a converter is ignored.
            var converter = EventArgsConverter ?? EventArgsConverterParameter as IValueConverter;
            // With a ControlOrEventArgsConverter and CommandParameter bound to an Entry, the
            // command gets the Entry; with no converter and no parameter, it gets the event args.
            var argument = converter != null
                ? converter.Convert(eventArgs, typeof(object), CommandParameter, CultureInfo.CurrentUICulture)
                : CommandParameter ?? eventArgs;
            // A null Command or a false CanExecute drops the event without any effect.
            if (Command != null && Command.CanExecute(argument))
                Command.Execute(argument);
        }
    }
}

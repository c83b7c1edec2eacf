// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    /// <summary>
    /// Runs Command with the event's arguments whenever the attached view raises the event named by
    /// EventName. The behavior takes the view's BindingContext, so Command can be bound.
    /// </summary>
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        #region -- Properties --

        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(
            nameof(EventName), typeof(string), typeof(EventToCommandBehavior), null);

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior), null);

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

        #endregion

        private EventInfo _eventInfo;
        private Delegate _handler;

        #region -- Overrides --

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnViewBindingContextChanged;

            _eventInfo = bindable.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"EventToCommandBehavior: no event '{EventName}' on {bindable.GetType().Name}.");
            _handler = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent))
                .CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(bindable, _handler);
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            _eventInfo?.RemoveEventHandler(bindable, _handler);
            _eventInfo = null;
            _handler = null;
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            BindingContext = null;
            base.OnDetachingFrom(bindable);
        }

        #endregion

        #region -- Private helpers --

        private void OnViewBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = ((BindableObject)sender).BindingContext;
        }

        private void OnEvent(object sender, EventArgs eventArgs)
        {
            var command = Command;
            if (command != null && command.CanExecute(eventArgs))
            {
                // The event's arguments are always the parameter here, while the toolkit behavior
                // also has CommandParameter and EventArgsConverter properties, which this stub
                // lacks.
                command.Execute(eventArgs);
            }
        }

        #endregion
    }
}

/*
 * Turns a named event of a Xamarin.Forms view into an ICommand call, so XAML can route events to a
 * bound view model. Attaching stores the view, copies its BindingContext and follows later
 * changes. Subscribe then finds the event by name through reflection and adds a delegate to
 * OnEvent built for the event's own handler type. Setting EventName subscribes again, and
 * detaching removes the handler before the view reference is dropped.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.Behaviors
{
    /// <summary>
    /// Runs Command with the event's arguments each time the attached view raises the event named
    /// by EventName. The behavior takes the view's BindingContext, so Command can be bound.
    /// </summary>
    public class EventToCommandBehavior : Behavior<View>
    {
        #region -- Private fields --

        /// <summary>
        /// Set only between attach and detach. Subscribe does nothing while it is null, so an
        /// EventName set before attaching waits for OnAttachedTo.
        /// </summary>
        private View _view;
        private EventInfo _eventInfo;
        private Delegate _handler;

        #endregion

        #region -- Public properties --

        /// <summary>
        /// Each change, including one to null or empty, first removes the old handler; only a
        /// non-empty name subscribes again.
        /// </summary>
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
                propertyChanged: (bindable, oldValue, newValue) => ((EventToCommandBehavior) bindable).Subscribe());

        public string EventName
        {
            get => (string) GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public ICommand Command
        {
            get => (ICommand) GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        #endregion

        #region -- Overrides --

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);

            _view = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnViewBindingContextChanged;
            Subscribe();
        }

        protected override void OnDetachingFrom(View bindable)
        {
            // Runs while _view is still set, because Unsubscribe removes the handler only when the
            // view is known.
            Unsubscribe();
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            _view = null;

            base.OnDetachingFrom(bindable);
        }

        #endregion

        #region -- Private helpers --

        private void Subscribe()
        {
            Unsubscribe();
            if (_view == null || string.IsNullOrEmpty(EventName))
            {
                return;
            }

            // A name that the view's runtime type does not expose throws here, either during
            // attach or when EventName changes.
            _eventInfo = _view.GetType().GetRuntimeEvent(EventName)
                         ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: no event '{EventName}' on {_view.GetType().Name}");

            var method = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            // OnEvent takes two object parameters, so one method fits handler types such as
            // EventHandler<TextChangedEventArgs> whose parameters are reference types.
            _handler = method.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(_view, _handler);
        }

        private void Unsubscribe()
        {
            if (_eventInfo != null && _handler != null && _view != null)
            {
                _eventInfo.RemoveEventHandler(_view, _handler);
            }

            _eventInfo = null;
            _handler = null;
        }

        private void OnEvent(object sender, object eventArgs)
        {
            if (Command?.CanExecute(eventArgs) == true)
            {
                Command.Execute(eventArgs);
            }
        }

        private void OnViewBindingContextChanged(object sender, EventArgs e)
            => BindingContext = _view?.BindingContext;

        #endregion
    }
}

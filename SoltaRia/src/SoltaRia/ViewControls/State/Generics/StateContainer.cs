/*
 * Chooses one child view by comparing the State bindable property with the State of each
 * condition, using the default equality comparer for the type. Conditions is an observable list,
 * so adding or removing conditions and changing State both rerun the same selection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.State.Generics
{
    /// <summary>
    /// Shows the content of the condition whose State equals the current State; with no such condition it shows
    /// nothing.
    /// </summary>
    [ContentProperty(nameof(Conditions))]
    public class StateContainer<TState> : ContentView
    {
        public static readonly BindableProperty StateProperty = BindableProperty.Create(
            nameof(State), typeof(TState), typeof(StateContainer<TState>), default(TState),
            propertyChanged: (b, o, n) => ((StateContainer<TState>)b).UpdateContent());

        public StateContainer()
        {
            var conditions = new ObservableCollection<StateCondition<TState>>();
            // Editing the list reselects the content, but changing the State or Content of a
            // condition already in it does not.
            conditions.CollectionChanged += (s, e) => UpdateContent();
            Conditions = conditions;
        }

        public TState State
        {
            get => (TState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        public IList<StateCondition<TState>> Conditions { get; }

        private void UpdateContent()
        {
            // The first matching condition wins when several share a state, and with no match
            // Content becomes null, which leaves the view empty.
            Content = Conditions.FirstOrDefault(condition => EqualityComparer<TState>.Default.Equals(condition.State, State))?.Content;
        }
    }
}

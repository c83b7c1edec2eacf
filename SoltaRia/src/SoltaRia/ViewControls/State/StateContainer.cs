/*
 * Works like the generic state container, fixed to the page-state enum: a change to PageState or
 * to the Conditions list reruns the selection. The first condition whose PageState equals the
 * current one supplies Content, and with no match the content is cleared.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.State
{
    /// <summary>
    /// Shows the content of the condition whose PageState equals the current PageState; with no such
    /// condition it shows nothing.
    /// </summary>
    [ContentProperty(nameof(Conditions))]
    public class StateContainer : ContentView
    {
        public static readonly BindableProperty PageStateProperty = BindableProperty.Create(
            nameof(PageState), typeof(PageStateType), typeof(StateContainer), PageStateType.None,
            propertyChanged: (b, o, n) => ((StateContainer)b).UpdateContent());

        public StateContainer()
        {
            var conditions = new ObservableCollection<StateCondition>();
            // Only additions and removals retrigger selection; editing a condition already in the
            // list does not.
            conditions.CollectionChanged += (s, e) => UpdateContent();
            Conditions = conditions;
        }

        public PageStateType PageState
        {
            get => (PageStateType)GetValue(PageStateProperty);
            set => SetValue(PageStateProperty, value);
        }

        public IList<StateCondition> Conditions { get; }

        private void UpdateContent()
        {
            // Duplicate states resolve to the earliest condition in the list.
            Content = Conditions.FirstOrDefault(condition => condition.PageState == PageState)?.Content;
        }
    }
}

/*
 * Chooses a page's content from its state. Changes to PageState, to PageContent and to the
 * Conditions collection each trigger UpdateContent. UpdateContent shows the first condition whose
 * PageState equals the current one, or PageContent when none matches.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.State;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Page content with a navigation bar that shows PageContent, or, when a condition matches the current
    /// PageState, that condition's content instead.
    /// </summary>
    public class StateContainerLayout : BasePageContent
    {
        public static readonly BindableProperty PageStateProperty = BindableProperty.Create(
            nameof(PageState), typeof(PageStateType), typeof(StateContainerLayout), PageStateType.None,
            propertyChanged: (b, o, n) => ((StateContainerLayout)b).UpdateContent());

        public static readonly BindableProperty PageContentProperty = BindableProperty.Create(
            nameof(PageContent), typeof(View), typeof(StateContainerLayout),
            propertyChanged: (b, o, n) => ((StateContainerLayout)b).UpdateContent());

        public StateContainerLayout()
        {
            // Adding or removing conditions later, such as XAML children, re-runs the choice.
            // Changes inside an existing condition do not.
            var conditions = new ObservableCollection<StateCondition>();
            conditions.CollectionChanged += (s, e) => UpdateContent();
            Conditions = conditions;
        }

        public PageStateType PageState
        {
            get => (PageStateType)GetValue(PageStateProperty);
            set => SetValue(PageStateProperty, value);
        }

        public View PageContent
        {
            get => (View)GetValue(PageContentProperty);
            set => SetValue(PageContentProperty, value);
        }

        public IList<StateCondition> Conditions { get; }

        private void UpdateContent()
        {
            // A matching condition whose Content is null also falls back to PageContent. When two
            // conditions share a state, the first one wins.
            var view = Conditions.FirstOrDefault(condition => condition.PageState == PageState)?.Content ?? PageContent;
            // Skips the assignment when the chosen view is already shown, so the same view is not
            // set again.
            if (Content != view)
                Content = view;
        }
    }
}

/*
 * Keeps the comment list scrolled to its newest entry. The constructor subscribes to child
 * additions on the comments stack, and each addition scrolls the scroll view to the last child
 * without animation. The subscription ends once the page is detached from its parent.
 */
using System;
using System.Linq;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.StupidityChampionship
{
    public partial class StupidityChampionshipProblemDetailsPage : BasePage
    {
        public StupidityChampionshipProblemDetailsPage()
        {
            InitializeComponent();

            commentsStackLayout.ChildAdded += CommentsStackLayoutOnChildAdded;
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent is null)
            {
                // With no parent, later additions to the stack no longer trigger scrolls.
                commentsStackLayout.ChildAdded -= CommentsStackLayoutOnChildAdded;
            }
        }

        private void CommentsStackLayoutOnChildAdded(object sender, ElementEventArgs e)
        {
            // Null only when the stack has no children.
            var lastChild = commentsStackLayout.Children.LastOrDefault();
            if (lastChild != null)
            {
                // The scroll is queued on the main thread rather than awaited inside the
                // ChildAdded callback.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await commentsScrollLayout.ScrollToAsync(lastChild, ScrollToPosition.MakeVisible, false);
                });
            }
        }
    }
}

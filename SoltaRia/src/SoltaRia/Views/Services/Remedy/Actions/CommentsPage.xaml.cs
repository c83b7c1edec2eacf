/*
 * Builds the page from its XAML, then scrolls the list view to each comment item the first time
 * that item appears.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Remedy.Actions;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Remedy.Actions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommentsPage : BasePage
    {
        public CommentsPage()
        {
            InitializeComponent();

            // Captured by the handler below and kept for the page's lifetime, so an item that
            // appears again does not trigger another scroll.
            List<CommentsItemViewModel> itemsList = new List<CommentsItemViewModel>();

            listView.ItemAppearing += (sender, e) =>
            {
                // The cast throws if the list shows an item of any other type.
                if (!itemsList.Contains((CommentsItemViewModel)e.Item))
                {
                    itemsList.Add((CommentsItemViewModel)e.Item);
                    listView.ScrollTo(e.Item, ScrollToPosition.MakeVisible, false);
                }
            };
        }
    }
}

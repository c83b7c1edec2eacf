/*
 * Builds a department search-result row in code; its binding context is the item view model. The
 * row has a name of up to two lines, a one-line tree path and a thin divider indented 16 from the
 * left. The tap recognizer sits on the inner padded stack, not on the outer stack that also holds
 * the divider, so a tap on the divider runs nothing.
 */
using SoltaRia.ViewModels.Directory;
using Xamarin.Forms;

namespace SoltaRia.Views.Directory.View
{
    /// <summary>
    /// Department found by a search (a <see cref="DepartmentItemViewModel"/>): the highlighted name and its
    /// path in the tree; a tap runs the item's DepartmentTapCommand.
    /// </summary>
    public class DepartmentSearchedItemView : ContentView
    {
        public DepartmentSearchedItemView()
        {
            var nameLabel = new Label
            {
                MaxLines = 2,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.Navy,
                FontSize = AppFontSize.Body
            };
            // Binds FormattedTextProperty rather than Text, so the spans of FormattedName keep
            // their own styling, such as the highlighted part of the name.
            nameLabel.SetBinding(Label.FormattedTextProperty, nameof(DepartmentItemViewModel.FormattedName));

            var treeLabel = new Label
            {
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.BlueGray,
                FontSize = AppFontSize.BodySecondary
            };
            treeLabel.SetBinding(Label.TextProperty, nameof(DepartmentItemViewModel.DepartmentTreeDescription));

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(DepartmentItemViewModel.DepartmentTapCommand));
            // Path "." passes the whole binding context, the DepartmentItemViewModel itself, to
            // its own DepartmentTapCommand.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

            var content = new StackLayout { Spacing = 2, Padding = new Thickness(16, 12), Children = { nameLabel, treeLabel } };
            content.GestureRecognizers.Add(tap);

            Content = new StackLayout
            {
                Spacing = 0,
                Children = { content, new BoxView { HeightRequest = 1, Margin = new Thickness(16, 0, 0, 0), Color = AppColor.PaleBlue } }
            };
        }
    }
}

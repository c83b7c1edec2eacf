/*
 * Builds the view from its compiled XAML layout, then tints the remove-comment icon blue-gray.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommentItemView : ContentView
    {
        public CommentItemView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the XAML-named icon this call uses.
            removeCommentIcon.SetTintColor(AppColor.BlueGray);
        }
    }
}

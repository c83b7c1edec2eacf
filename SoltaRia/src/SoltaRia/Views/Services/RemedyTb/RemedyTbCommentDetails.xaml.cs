
/*
 * Code-behind for a XAML view whose constructor only builds its markup-defined UI.
 */
namespace SoltaRia.Views.Services.RemedyTb
{
    public partial class RemedyTbCommentDetails
    {
        public RemedyTbCommentDetails()
        {
            InitializeComponent();
        }
    }
}

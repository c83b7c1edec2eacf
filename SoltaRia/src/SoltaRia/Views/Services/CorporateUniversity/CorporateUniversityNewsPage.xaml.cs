/*
 * Code-behind for a partial page class whose layout comes from its XAML markup.
 */
using SoltaRia.ViewModels.Services.CorporateUniversity;

namespace SoltaRia.Views.Services.CorporateUniversity
{
    public partial class CorporateUniversityNewsPage
    {
        public CorporateUniversityNewsPage()
        {
            // Builds the controls declared in the markup, which don't exist until this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a XAML page built on BasePage, adding no logic beyond loading its markup.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.Coworking.MyCars
{
    /// <summary>
    /// Страница списка авто
    /// </summary>
    public partial class CoworkingMyCarsPage : BasePage
    {
        public CoworkingMyCarsPage()
        {
            // Builds the controls declared in the page's XAML, so it must run before they are
            // used.
            this.InitializeComponent();
        }
    }
}

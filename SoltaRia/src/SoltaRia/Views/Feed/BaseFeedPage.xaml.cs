/*
 * Feed page built on BasePage; its constructor only loads the XAML-defined layout.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Feed
{
    public partial class BaseFeedPage : BasePage
    {
        public BaseFeedPage()
        {
            InitializeComponent();
        }
    }
}

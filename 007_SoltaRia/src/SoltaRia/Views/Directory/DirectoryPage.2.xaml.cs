using SoltaRia.Definitions.Interfaces;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DirectoryPage : BasePage, ITabPageView
    {
    }
}

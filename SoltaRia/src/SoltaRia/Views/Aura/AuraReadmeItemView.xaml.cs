using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Aura
{
    /// <summary>
    /// One numbered question of the network-quality explanation: its title and answer.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuraReadmeItemView : StackLayout
    {
        public AuraReadmeItemView()
        {
            InitializeComponent();
        }
    }
}

using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryDialogPage : BasePopupDialogPage
    {
        /// <summary>
        /// The typed text is bound two-way to EntryDialogViewModel.Text, which also becomes the
        /// positive button's parameter.
        /// </summary>
        public EntryDialogPage()
        {
            InitializeComponent();
        }
    }
}

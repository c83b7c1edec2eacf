/*
 * Code-behind for a Grid whose layout comes from compiled XAML; it adds no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HelpDeskChatBot
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HdReceivedTypingActivityView : Grid
    {
        /// <summary>
        /// Инициализирует экземпляр <see cref="HdReceivedTypingActivityView"/>.
        /// </summary>
        public HdReceivedTypingActivityView()
        {
            // Builds the children declared in the XAML; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}

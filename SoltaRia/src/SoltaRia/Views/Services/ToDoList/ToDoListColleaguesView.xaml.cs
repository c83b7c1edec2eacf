/*
 * A Xamarin.Forms StackLayout whose child views come from its paired XAML.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ToDoList
{
    public partial class ToDoListColleaguesView : StackLayout
    {
        public ToDoListColleaguesView()
        {
            // Child views exist only after this call.
            InitializeComponent();
        }
    }
}

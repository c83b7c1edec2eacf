/*
 * StackLayout code-behind whose children come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ToDoList
{
    public partial class ToDoListIssuesView : StackLayout
    {
        #region Constructor
        public ToDoListIssuesView()
        {
            // Without this call the XAML content is never built.
            InitializeComponent();
        }
        #endregion
    }
}

/*
 * Code-behind for a Xamarin.Forms StackLayout whose children are loaded from its paired XAML
 * markup.
 */
namespace SoltaRia.Views.Services.ToDoList {
    using Xamarin.Forms;
    
    
    public partial class ToDoListReportsView : StackLayout {
        
        public ToDoListReportsView() {
            InitializeComponent();
        }
    }
}

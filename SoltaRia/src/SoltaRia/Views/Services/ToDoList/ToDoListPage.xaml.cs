/*
 * Xamarin.Forms page deriving from BasePage, with its layout declared in XAML.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Services.ToDoList;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ToDoList
{
    public partial class ToDoListPage : BasePage
    {
        public ToDoListPage()
        {
            // Builds the XAML-declared controls, so named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

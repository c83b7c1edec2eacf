/*
 * Xamarin.Forms page built on BasePage; its only logic loads the layout declared in XAML.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.ToDoList.Colleagues
{
    public partial class ToDoListColleaguePage : BasePage
    {
        public ToDoListColleaguePage()
        {
            // Named XAML elements stay unset until this call builds them.
            InitializeComponent();
        }
    }
}

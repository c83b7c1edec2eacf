/*
 * Date picker field view loaded from compiled XAML, with its calendar icon colored once in the
 * constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DatePickerFieldView : ContentView
    {
        public DatePickerFieldView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates calendarIcon from the XAML; before
            // that call the field is null.
            calendarIcon.SetTintColor(AppColor.CloudyBlue);
        }
    }
}

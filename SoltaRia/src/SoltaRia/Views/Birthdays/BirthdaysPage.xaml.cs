/*
 * Builds the page's header row by adding one centered label per weekday abbreviation to
 * weekNamesGrid once the XAML is loaded.
 */
using System.Linq;
using SoltaRia.ViewModels.Birthdays;
using Xamarin.Forms;

namespace SoltaRia.Views.Birthdays
{
    public partial class BirthdaysPage
    {
        public BirthdaysPage()
        {
            // Must run first so that weekNamesGrid exists before labels are added to it.
            InitializeComponent();

            string[] weekNames = { "ПН", "ВТ", "СР", "ЧТ", "ПТ", "СБ", "ВС" };
            for (int i = 0; i < weekNames.Length; i++)
            {
                // Each label goes in column i of row 0; the entries at index 5 and 6 are colored
                // BlueGray, the rest Navy.
                weekNamesGrid.Children.Add(
                    new Label()
                    {
                        Text = weekNames.ElementAt(i),
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalTextAlignment = TextAlignment.Center,
                        FontSize = 10,
                        FontFamily = AppFontFamily.OBMENOSansMedium,
                        TextColor = (i == 5 || i == 6) ? AppColor.BlueGray : AppColor.Navy
                    }, i, 0);
            }
        }
    }
}

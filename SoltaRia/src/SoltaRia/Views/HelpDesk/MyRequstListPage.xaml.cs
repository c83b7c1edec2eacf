/*
 * Code-behind for a XAML page compiled at build time, with no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.HelpDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyRequstListPage
	{
		public MyRequstListPage ()
		{
			// Builds the controls declared in the paired XAML markup.
			InitializeComponent ();
		}
	}
}

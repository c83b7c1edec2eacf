/*
 * A grid-based widget view whose content comes entirely from its paired XAML, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Widgets
{
	/// <summary>
	/// Виджет
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WidgetItemView : Grid
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		public WidgetItemView()
		{
			// Builds the children declared in the XAML; without this call the grid stays empty.
			InitializeComponent();
		}
	}
}

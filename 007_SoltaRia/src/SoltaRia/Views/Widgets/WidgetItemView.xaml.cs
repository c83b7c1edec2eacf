using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Converters;
using FFImageLoading.Forms;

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
			// Builds the XAML row, whose compiled bindings expect a WidgetItemViewModel as
			// BindingContext.
			InitializeComponent();
		}
	}
}

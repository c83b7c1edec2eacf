/*
 * Content view whose constructor only loads its XAML-defined layout and adds no behavior of its
 * own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk;

public partial class ServiceDeskCarouselShimmerItemView : ContentView
{
	public ServiceDeskCarouselShimmerItemView()
	{
		InitializeComponent();
	}
}

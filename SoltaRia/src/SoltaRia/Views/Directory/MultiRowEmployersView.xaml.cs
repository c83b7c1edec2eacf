/*
 * A StackLayout whose children come from its companion XAML markup.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory {
	public partial class MultiRowEmployersView : StackLayout {
		public MultiRowEmployersView () {
			// Builds the XAML-declared children; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}

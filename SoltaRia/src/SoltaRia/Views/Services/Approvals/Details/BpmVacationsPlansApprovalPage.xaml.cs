/*
 * Code-behind for a XAML page derived from BasePage, with its markup compiled at build time; it
 * adds no behaviour of its own beyond loading that markup.
 */
using System.Diagnostics.CodeAnalysis;
using ReactiveUI;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Core.Components.ViewControls.Base;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Approvals.Details;
using SoltaRia.Views.Directory.View;

namespace SoltaRia.Views.Services.Approvals.Details
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[SuppressMessage("ReSharper", "PossiblyImpureMethodCallOnReadonlyVariable")]
	public partial class BpmVacationsPlansApprovalPage :
		BasePage

	{
		#region Constructor

		public BpmVacationsPlansApprovalPage()
		{
			// Builds the controls declared in the companion XAML, so any named elements stay null
			// until this call returns.
			InitializeComponent();
		}

		#endregion
	}
}

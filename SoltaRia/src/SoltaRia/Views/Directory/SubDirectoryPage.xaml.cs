/*
 * Code-behind for a XAML page whose constructor only builds its markup-defined content.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Directory
{
	public partial class SubDirectoryPage : BasePage
	{
		public SubDirectoryPage()
		{
			InitializeComponent();
		}
	}
}

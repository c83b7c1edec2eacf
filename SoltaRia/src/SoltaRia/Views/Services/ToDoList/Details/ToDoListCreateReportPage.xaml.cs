/*
 * Page code-behind that only loads its XAML layout when constructed.
 */
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Services.ToDoList.Details
{
	public partial class ToDoListCreateReportPage : SoltaRia.ViewControls.Base.BasePage
	{
		public ToDoListCreateReportPage()
		{
			InitializeComponent ();
		}
	}
}

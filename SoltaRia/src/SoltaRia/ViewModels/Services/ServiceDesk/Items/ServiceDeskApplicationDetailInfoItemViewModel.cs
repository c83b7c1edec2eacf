/*
 * Holds one header and text pair for an application's detail list; both are fixed at construction.
 */
namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationDetailInfoItemViewModel
	{
		public ServiceDeskApplicationDetailInfoItemViewModel(string text, string header)
		{
			Text = text;
			Header = header;
		}

		public string Text { get; }

		public string Header { get; }
	}
}

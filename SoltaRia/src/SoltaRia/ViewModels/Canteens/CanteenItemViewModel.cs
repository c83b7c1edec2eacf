/*
 * Read-only wrapper that exposes a canteen response's fields for list binding. Each property reads
 * the wrapped response on every access.
 */
using DynamicData;
using DataModel.Responses.Canteens;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Canteens
{
	public class CanteenItemViewModel
	{
		private readonly CanteenResponse _canteen;

		public CanteenItemViewModel(CanteenResponse canteen)
		{
			_canteen = canteen;
		}

		public CanteenResponse CanteenResponse => _canteen;

		public string Description => _canteen.Description;

		public string Place => _canteen.Place;

		public string StreamUrl => _canteen.StreamUrl;

		public string IFrameUrl => _canteen.IFrameUrl;
	}
}

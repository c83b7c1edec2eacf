/*
 * Wraps one entity search result for display, reading its fields straight from the response and
 * letting the favourite flag be toggled in place.
 */
using System;
using DataModel.Responses.ServiceDesk;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskEntitySearchItemViewModel : BaseViewModel
	{
		private readonly ServiceDeskEntitySearchResponse _source;

		public ServiceDeskEntitySearchItemViewModel(ServiceDeskEntitySearchResponse source)
		{
			_source = source;
		}

		public string Id => _source.Id;
		public string Name => _source.Name;
		public ServiceDeskEntityType? Type => _source.Type;
		public string TypeDescription => _source.Type.GetEnumDescription();

		/// <summary>
		/// Only blueprint entities show the favourite icon.
		/// </summary>
		public bool FavouriteIconVisible => _source.Type == ServiceDeskEntityType.Blueprint;

		public Color FavouriteIconColor => IsFavourite == false
			? AppColor.CloudyBlue
			: AppColor.Yellow;

		public bool IsFavourite
		{
			get => _source.IsFavourite;
			// The new value is written into the wrapped response; both properties are notified
			// because FavouriteIconColor is computed from the flag and would otherwise stay stale
			// in bound views.
			set
			{
				_source.IsFavourite = value;
				OnPropertyChanged(nameof(IsFavourite));
				OnPropertyChanged(nameof(FavouriteIconColor));
			}
		}
	}
}

/*
 * Wraps a request blueprint as a searchable list item with a type icon and colour, a favourite
 * flag and a destructive-remove flag fixed at construction.
 */
using Xamarin.Forms;
using DataModel.Responses.ServiceDesk;
using FFImageLoading.Svg.Forms;
using SoltaRia.ViewModels.Services.ServiceDesk.Base;
using System;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskBlueprintItemViewModel : BaseViewModel, IServiceDeskSearchableItemViewModel
	{
		private readonly ServiceDeskBlueprint _source;

		public ServiceDeskBlueprintItemViewModel(ServiceDeskBlueprint source, bool isDestructiveRemove = false)
		{
			_source = source;
			IsDestructiveRemove = isDestructiveRemove;
		}

		public string Id => _source.Id;

		public string Name => _source.Name;

		/// <summary>
		/// Any type other than the three listed throws on read, for Icon and IconColor alike.
		/// </summary>
		public SvgImageSource Icon => _source.Type switch
		{
			ServiceDeskBlueprintType.Access => AppSvgImage.IcShieldCheck,
			ServiceDeskBlueprintType.Incident => AppSvgImage.IcLightning,
			ServiceDeskBlueprintType.Service => AppSvgImage.IcCheckSquare,
			_ => throw new ArgumentOutOfRangeException()
		};

		public Color IconColor => _source.Type switch
		{
			ServiceDeskBlueprintType.Access => AppColor.TextButtonGreen,
			ServiceDeskBlueprintType.Incident => AppColor.CherryRed,
			ServiceDeskBlueprintType.Service => AppColor.DeepSkyBlue,
			_ => throw new ArgumentOutOfRangeException()
		};

		public Color FavouriteIconColor => IsFavourite ? AppColor.Yellow : AppColor.CloudyBlue;

		public bool IsDestructiveRemove { get; }

		public bool IsFavourite
		{
			get => _source.IsFavourite;
			set
			{
				// Writes through to the source object, then raises change notices for the flag and
				// for FavouriteIconColor, which depends on it; without the second notice the icon
				// colour would not refresh.
				_source.IsFavourite = value;

				OnPropertyChanged(nameof(IsFavourite));
				OnPropertyChanged(nameof(FavouriteIconColor));
			}
		}
	}
}

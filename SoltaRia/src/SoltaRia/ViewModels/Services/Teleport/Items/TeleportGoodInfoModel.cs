/*
 * Holds one cargo item's editable size, weight, cost, count and available goods types as
 * change-notifying properties. The nullable numbers let each field stay empty until a value is
 * set.
 */
using System.Collections.Generic;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Teleport.Items
{
    public class TeleportGoodInfoModel : ReactiveUI.ReactiveObject
    {
        public TeleportGoodInfoModel()
        {
        }

        [Reactive] public List<TeleportGoodTypeModel> Types { get; set; }

        [Reactive] public double? Length { get; set; }

        [Reactive] public double? Width { get; set; }

        [Reactive] public double? Height { get; set; }

        [Reactive] public double? Weight { get; set; }

        [Reactive] public int? Cost { get; set; }

        [Reactive] public int? Count { get; set; }

        [Reactive] public bool CanDelete { get; set; }
    }
}

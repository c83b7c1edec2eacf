/*
 * Describes one selectable goods type with an id, title and SVG icon. IsSelected raises change
 * notification, so a bound view can follow the selection.
 */
using FFImageLoading.Svg.Forms;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Teleport.Items
{
    public class TeleportGoodTypeModel : ReactiveUI.ReactiveObject
    {
        public TeleportGoodTypeModel()
        {
        }

        [Reactive] public string Id { get; set; }

        [Reactive] public string Title { get; set; }

        [Reactive] public SvgImageSource Icon { get; set; }

        [Reactive] public bool IsSelected { get; set; }
    }
}

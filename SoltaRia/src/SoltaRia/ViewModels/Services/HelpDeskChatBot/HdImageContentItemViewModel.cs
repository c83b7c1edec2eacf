/*
 * Turns an image item's raw bytes into an image source. Null bytes give a null source. Each stream
 * request opens a new MemoryStream over the same array, so the source can be read more than once.
 */
using System.IO;
using DataModel.Responses.HelpDesk;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public class HdImageContentItemViewModel : BaseHdContentItemViewModel<ImageMessageContentItem>
    {
        public HdImageContentItemViewModel(ImageMessageContentItem item)
            : base(item)
        {
        }

        #region Properties

        public ImageSource Image => Item.Image?.Then(image => ImageSource.FromStream(() => new MemoryStream(image)));

        #endregion
    }
}

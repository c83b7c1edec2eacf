/*
 * Video content item shown through a web view. The constructor builds an HTML5 video element with
 * controls and inline playback around the item's URL. The URL is HTML-encoded so that it stays
 * inside the quoted src attribute.
 */
using System.Net;
using DataModel.Responses.HelpDesk;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public class HdVideoContentItemViewModel : BaseHdContentItemViewModel<VideoMessageContentItem>
    {
        public HdVideoContentItemViewModel(VideoMessageContentItem item)
            : base(item)
        {
            Source = new HtmlWebViewSource { Html = $"<video controls width='100%' height='100%' src='{WebUtility.HtmlEncode(Item.Url)}' playsinline></video>" };
        }

        #region Properties

        public HtmlWebViewSource Source { get; }

        #endregion
    }
}

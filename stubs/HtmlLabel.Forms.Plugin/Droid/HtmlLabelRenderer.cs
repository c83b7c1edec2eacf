// Stand-in for the Android part of the HtmlLabel.Forms.Plugin package (not served here): its start-up call.
namespace LabelHtml.Forms.Plugin.Droid
{
    public class HtmlLabelRenderer
    {
        /// <summary>Keeps the renderer from being linked away on the phone; nothing to do here.</summary>
        public static void Initialize()
        {
        }
    }
}

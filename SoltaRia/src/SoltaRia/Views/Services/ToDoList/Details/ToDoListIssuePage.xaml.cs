/*
 * Builds the to-do issue detail page and greys out whichever of two SVG icons does not match the
 * bound IsPrivate value. Two data triggers, added once the XAML has loaded, swap each icon's white
 * fill for the GreyChateau color while their condition holds.
 */
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ToDoList.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToDoListIssuePage : BasePage
    {
        public ToDoListIssuePage()
        {
            // Must run first, because it creates notPrivateIcon and privateIcon from the XAML, and
            // the triggers below attach to them.
            InitializeComponent();

            // When IsPrivate is true, the not-private icon is greyed, and the setter is undone
            // when the value changes.
            notPrivateIcon.Triggers.Add(new DataTrigger(typeof(FFImageLoading.Svg.Forms.SvgCachedImage))
            {
                Binding = new Binding("IsPrivate"),
                Value = true,
                Setters =
                {
                    new Setter()
                    {
                        // The exact text fill="#FFFFFF" is matched, so a white fill written any
                        // other way in the SVG keeps its color.
                        Property = FFImageLoading.Svg.Forms.SvgCachedImage.ReplaceStringMapProperty,
                        Value = new System.Collections.Generic.Dictionary<string, string>()
                        {
                            { "fill=\"#FFFFFF\"", $"fill=\"{AppColor.GreyChateau.GetHex()}\"" }
                        }
                    }
                }
            });
            // This mirrors the trigger above, so when IsPrivate is false the private icon is
            // greyed instead.
            privateIcon.Triggers.Add(new DataTrigger(typeof(FFImageLoading.Svg.Forms.SvgCachedImage))
            {
                Binding = new Binding("IsPrivate"),
                Value = false,
                Setters =
                {
                    new Setter()
                    {
                        Property = FFImageLoading.Svg.Forms.SvgCachedImage.ReplaceStringMapProperty,
                        Value = new System.Collections.Generic.Dictionary<string, string>()
                        {
                            { "fill=\"#FFFFFF\"", $"fill=\"{AppColor.GreyChateau.GetHex()}\"" }
                        }
                    }
                }
            });
        }
    }
}

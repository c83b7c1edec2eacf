/*
 * Code-behind for the hotline page that builds the XAML layout, sets the anonymous-submission
 * notice and recolors the chevron icon.
 */
using System.Collections.Generic;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.Hotline
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HotlinePage : BasePage
    {
        public HotlinePage()
        {
            // Must run first, since it creates anonimLabelInfo and rightChevron1, which the
            // following lines assign to.
            InitializeComponent();
            anonimLabelInfo.Text = "В случае анонимной отправки обращения мы не сможем предоставить вам обратную связь о результатах его рассмотрения";
            
            // Keyed on the exact text fill="#FFFFFF", mapping it to CloudyBlue's hex value.
            rightChevron1.ReplaceStringMap = new Dictionary<string, string>
            {
                { "fill=\"#FFFFFF\"", $"fill=\"{AppColor.CloudyBlue.GetHex()}\"" }
            };
        }
    }
}

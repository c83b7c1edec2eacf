/*
 * Declares a Xamarin.Forms page built on BasePage whose constructor only loads its XAML-defined
 * layout.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Karma;
using SoltaRia.Views.Common;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;

namespace SoltaRia.Views.Karma
{
    public partial class KarmaPage : BasePage
    {
        public KarmaPage()
        {
            // Builds the controls declared in the matching XAML; named elements stay null until
            // this call runs.
            InitializeComponent();
        }
    }
}

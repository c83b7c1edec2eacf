/*
 * Partial view deriving from BaseGrid; its constructor only loads the companion XAML markup.
 */
using TalvoNex.Core.Components.ViewControls.Base;

namespace SoltaRia.Views.Common
{
    public partial class ModernCheckboxView : BaseGrid
    {
        public ModernCheckboxView()
        {
            InitializeComponent();
        }
    }
}

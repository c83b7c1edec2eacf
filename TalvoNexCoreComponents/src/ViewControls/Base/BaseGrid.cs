/*
 * Grid whose rows and columns have zero spacing between them.
 */
using Xamarin.Forms;

namespace TalvoNex.Core.Components.ViewControls.Base
{
    public class BaseGrid : Grid
    {
        public BaseGrid()
        {
            ColumnSpacing = 0;
            RowSpacing = 0;
        }
    }
}

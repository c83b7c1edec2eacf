/*
 * Partial page class whose constructor only loads its markup-defined layout.
 */
using SoltaRia.ViewControls.Base;
namespace SoltaRia.Views.Canteens
{
  public partial class CanteenDetailsPage: BasePage
  {
    public CanteenDetailsPage()
    {
      // Must run before any control named in the markup is accessed.
      InitializeComponent();
    }
  }
}

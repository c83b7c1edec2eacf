using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.State;

namespace SoltaRia.Views.Services.HR.CovidTest
{
    /// <summary>
    /// The page-state view shown when the user may not book a test: the reason as Description and a button
    /// back.
    /// </summary>
    public class CovidTestForbiddenView : BasePageStateView
    {
        public CovidTestForbiddenView()
        {
            PageState = PageStateType.Forbidden;
            ButtonText = "Назад";
        }
    }
}

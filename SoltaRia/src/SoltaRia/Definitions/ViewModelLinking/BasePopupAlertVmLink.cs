/*
 * Holds two closing options for a popup alert, both true by default.
 */
namespace SoltaRia.Definitions.ViewModelLinking
{
    public class BasePopupAlertVmLink
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        public bool CloseWhenBackButtonIsClicked { get; set; } = true;
    }
}

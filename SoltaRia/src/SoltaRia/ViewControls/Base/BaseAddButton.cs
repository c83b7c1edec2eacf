namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A text button with a plus icon for adding one more entry to a form.
    /// </summary>
    public class BaseAddButton : BaseButton
    {
        public BaseAddButton()
        {
            ButtonStyle = BaseButtonStyleType.White;
            Image = AppSvgImage.IcAdd;
        }
    }
}

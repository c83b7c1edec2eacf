namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Primary: filled accent button; Secondary: light button with accent text; White: white button with accent
    /// text.
    /// </summary>
    public enum BaseButtonStyleType
    {
        Primary,
        Secondary,
        White
    }
}

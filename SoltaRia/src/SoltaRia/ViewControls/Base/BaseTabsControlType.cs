namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Fixed tabs share the width equally; scrollable tabs keep their text width and scroll; simple tabs are
    /// laid out like fixed ones.
    /// </summary>
    public enum BaseTabsControlType
    {
        Simple,
        Fixed,
        Scrollable
    }
}

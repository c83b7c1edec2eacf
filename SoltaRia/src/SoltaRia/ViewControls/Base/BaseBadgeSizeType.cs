namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Small badges use a smaller font and padding.
    /// </summary>
    public enum BaseBadgeSizeType
    {
        Default,
        Small
    }
}

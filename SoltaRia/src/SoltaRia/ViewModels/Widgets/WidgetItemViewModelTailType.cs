namespace SoltaRia.ViewModels.Widgets
{
    /// <summary>
    /// What a widget row shows at its right end.
    /// </summary>
    public enum WidgetItemViewModelTailType
    {
        None,

        Badge,

        Chevron
    }
}

namespace DataModel.Enums.HelpDesk
{
    /// <summary>
    /// Тип активности чат-бота.
    /// </summary>
    public enum ActivityType
    {
    }
}

namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Тип события Remedy для push-уведомления.
    /// </summary>
    public enum RemedyEventType
    {
    }
}

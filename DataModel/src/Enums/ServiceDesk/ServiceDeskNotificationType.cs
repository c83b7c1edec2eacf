namespace DataModel.Enums.ServiceDesk
{
    /// <summary>
    /// Тип нотификации подписчика заявки Service Desk.
    /// </summary>
    public enum ServiceDeskNotificationType
    {
    }
}

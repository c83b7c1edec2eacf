namespace DataModel.Enums.ServiceDesk
{
    /// <summary>
    /// Тип сортировки заявок Service Desk: sent as its number, the newest applications first (0) or the oldest first (1).
    /// </summary>
    public enum ServiceDeskOrderType
    {
        NewestFirst,
        OldestFirst
    }
}

namespace DataModel.Enums.ServiceDesk
{
    /// <summary>
    /// Тип сортировки заявок Service Desk.
    /// </summary>
    public enum ServiceDeskOrderType
    {
    }
}

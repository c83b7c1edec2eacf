namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Тип действия над заявкой.
    /// </summary>
    public enum ServiceDeskApplicationActionType
    {
    }
}

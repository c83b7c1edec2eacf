namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Возможности диалога действия над заявкой.
    /// </summary>
    public enum ServiceDeskActionFeatureType
    {
    }
}

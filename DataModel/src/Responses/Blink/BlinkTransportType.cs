namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Тип транспорта в командировке.
    /// </summary>
    public enum BlinkTransportType
    {
    }
}

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Тип статуса командировки.
    /// </summary>
    public enum BlinkOrderStatusType
    {
    }
}

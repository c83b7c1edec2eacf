namespace DataModel.Compliance
{
    /// <summary>
    /// Тип события комплаенс.
    /// </summary>
    public enum ComplianceEventType
    {
    }
}

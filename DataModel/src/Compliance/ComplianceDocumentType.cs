namespace DataModel.Compliance
{
    /// <summary>
    /// Вид документа комплаенс.
    /// </summary>
    public enum ComplianceDocumentType
    {
        ComplianceCastle,
        IntroAndCodexLinks,
        SingleCompliance,
    }
}

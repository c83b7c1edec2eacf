namespace DataModel.Enums.Transfer
{
    /// <summary>
    /// Тип поставщика трансфера.
    /// </summary>
    public enum TransferVendorType
    {
    }
}

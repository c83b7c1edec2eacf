namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Порядок сортировки списка Remedy.
    /// </summary>
    public enum RemedyFilterOrderType
    {
    }
}

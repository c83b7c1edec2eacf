namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Сортировка списка Remedy по состоянию.
    /// </summary>
    public enum RemedyFilterStateType
    {
    }
}

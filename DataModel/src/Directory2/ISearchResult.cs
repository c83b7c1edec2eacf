namespace DataModel.Directory2
{
    /// <summary>
    /// Элемент результата поиска в справочнике.
    /// </summary>
    public interface ISearchResult
    {
        int Id { get; set; }

        string Name { get; set; }
    }
}

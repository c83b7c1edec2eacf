namespace DataModel.Responses.Print
{
    /// <summary>
    /// Статус задания печати.
    /// </summary>
    public enum PrintJobStatusType
    {
    }
}

namespace DataModel.UHS.BReferent
{
    /// <summary>
    /// Holds a single email address string.
    /// </summary>
    public class EmailModel
    {
        public string Email { get; set; }
    }
}

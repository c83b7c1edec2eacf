namespace DataModel.UHS.BReferent
{
    /// <summary>
    /// Holds a single email address string.
    /// Holds a single address.
    /// </summary>
    public class EmailModel
    {
        public string Email { get; set; }
    }
}

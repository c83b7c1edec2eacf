namespace DataModel.Responses.Bpm
{
    /// <summary>
    /// Person who stands in for the user, with the duties covered.
    /// </summary>
    public class SubstituentItemResponse
    {
        public string FullName { get; set; }
        public string FunctionalResponsibilities {get; set; }
    }
}

namespace DataModel.UHS
{
    /// <summary>
    /// One named field of a request, kept as a name and value pair of strings.
    /// A name and value pair of request fields.
    /// </summary>
    public class RequestDetails
    {
        public string Field_Name { get; set; }

        public string Field_Value { get; set; }
    }
}

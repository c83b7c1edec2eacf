namespace DataModel.UHS
{
    /// <summary>
    /// A name and value pair of request fields.
    /// </summary>
    public class RequestDetails
    {
        public string Field_Name { get; set; }

        public string Field_Value { get; set; }
    }
}

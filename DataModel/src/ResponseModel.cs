namespace DataModel
{
    /// <summary>
    /// Wrapper for a plain string response.
    /// Wraps a single string result for clients that expect an object.
    /// </summary>
    public class ResponseModel
    {
        public string Response { get; set; }
    }
}

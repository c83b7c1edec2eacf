namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// Message the service desk web page posts back: the action name and its payload (a request
    /// id, or a serialized file).
    /// </summary>
    public class ServiceDeskCallbackModel
    {
        public string Action { get; set; }

        public string Payload { get; set; }
    }
}

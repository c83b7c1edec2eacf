namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// File handed over by the service desk web page: its name and Base64 content.
    /// </summary>
    public class ServiceDeskBlueprintFileModel
    {
        public string FileName { get; set; }

        public string Base64String { get; set; }
    }
}

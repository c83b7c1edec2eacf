namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// A team or employee a ticket can be reassigned to: its id (group id or login) and shown name.
    /// </summary>
    public class IncidentRemapModel
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }
}

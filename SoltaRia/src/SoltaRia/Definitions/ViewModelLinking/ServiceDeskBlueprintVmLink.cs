using System;
using System.Threading.Tasks;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// The blueprint opened in the service desk web page, with its query string. ReturnAction and
    /// ReturnButtonText, when set, replace the default return to the service desk.
    /// </summary>
    public class ServiceDeskBlueprintVmLink
    {
        public ServiceDeskBlueprintVmLink(string blueprintId, string query)
        {
            BlueprintId = blueprintId;
            Query = query;
        }

        public string BlueprintId { get; }

        public string Query { get; }

        public Func<Task> ReturnAction { get; set; }

        public string ReturnButtonText { get; set; }
    }
}

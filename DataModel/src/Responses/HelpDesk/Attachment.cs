/*
 * A help-desk attachment: a string Id plus its name and a long file size.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
    public class Attachment
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public long FileSize { get; set; }
    }
}

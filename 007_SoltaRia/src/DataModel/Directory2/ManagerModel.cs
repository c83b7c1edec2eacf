using Newtonsoft.Json;

namespace DataModel.Directory2
{
    /// <summary>
    /// Manager contact card.
    /// </summary>
    public class ManagerModel
    {
        public string Login { get; set; }

        public string Name { get; set; }

        public string Phone { get; set; }

        public string Job { get; set; }

        public string Image { get; set; }
    }
}

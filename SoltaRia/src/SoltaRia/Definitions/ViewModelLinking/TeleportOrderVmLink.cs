namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the details of one Teleport order by its id.
    /// </summary>
    public class TeleportOrderVmLink
    {
        public TeleportOrderVmLink(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }
}

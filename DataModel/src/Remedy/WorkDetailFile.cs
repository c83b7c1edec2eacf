/*
 * Carries a numeric identifier, a name and raw file bytes as settable properties.
 */
#pragma warning disable CS1591
namespace DataModel.Remedy
{
    public class WorkDetailFile
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public byte[] FileData { get; set; }
    }
}
#pragma warning restore CS1591

/*
 * Catalog entry. IsTemplate is a non-nullable bool, so an unset value reads as false.
 */
namespace DataModel.HelpDesk
{
    public class CatalogModel
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PublishPortal { get; set; }
        public bool IsTemplate { get; set; }
    }
}

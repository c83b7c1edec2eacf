namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Vendor choice for the package search.
    /// Vendor lookup item.
    /// </summary>
    public class VendorItemResponse
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Number { get; set; }

        public string Inn { get; set; }
    }
}

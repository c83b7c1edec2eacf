namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Contract choice for the package search.
    /// Contract lookup item.
    /// </summary>
    public class ContractItemResponse
    {
        public int Id { get; set; }

        public string Number { get; set; }

        public string OrganizationName { get; set; }

        public string DocumentType { get; set; }
    }
}

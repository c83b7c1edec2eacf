namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Employee choice for the responsible filter.
    /// Employee lookup item.
    /// </summary>
    public class EmployeeResponse
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Login { get; set; }
    }
}

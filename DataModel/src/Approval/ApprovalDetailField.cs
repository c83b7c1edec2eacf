namespace DataModel.Approval
{
    /// <summary>
    /// One named value of an approval's details; the value may be a date or any other JSON value.
    /// </summary>
    public class ApprovalDetailField
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}

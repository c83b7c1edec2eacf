namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// Wraps a single actions string for an OEBS call.
    /// </summary>
    public class OEBSActions
    {
        public string Actions { get; set; }
    }
}

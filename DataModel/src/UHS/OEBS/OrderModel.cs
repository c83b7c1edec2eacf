namespace DataModel.UHS.OEBS
{
    /// <summary>
    /// One order line, keyed by LINE_NUMBER, with its classification, project, account, period and
    /// task codes.
    /// Order line; upper-case names follow the source columns and must stay unchanged for binding.
    /// </summary>
    public class OrderModel
    {
        public int LINE_NUMBER { get; set; }

        public string CLASSIFICATION_CODE { get; set; }

        public string DESCRIPTION { get; set; }

        public string PROJECT_NUMBER { get; set; }

        public string CHARGE_ACCOUNT { get; set; }

        public string XXPERIOD { get; set; }

        public string TASK_NUMBER { get; set; }
    }
}

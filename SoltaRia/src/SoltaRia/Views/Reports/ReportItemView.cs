namespace SoltaRia.Views.Reports
{
    /// <summary>
    /// The report row of the reports page (see Common.ReportItemView).
    /// </summary>
    public class ReportItemView : Common.ReportItemView
    {
    }
}

namespace SoltaRia.Views.Services.ToDoList
{
    /// <summary>
    /// The report row of the to-do list (see Common.ReportItemView).
    /// </summary>
    public class ReportItemView : Common.ReportItemView
    {
    }
}

using Xamarin.Forms;

namespace SoltaRia.Views.Services.ToDoList
{
    /// <summary>
    /// Gives the subtask rows of a task page: a SubIssueViewItemView for each subtask.
    /// </summary>
    public class SubIssuesDataTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate _subIssueTemplate = new DataTemplate(typeof(SubIssueViewItemView));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => _subIssueTemplate;
    }
}

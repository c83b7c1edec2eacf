/*
 * Builds the XAML-defined report page, then tints its manager-comment edit icon black.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.ToDoList.Details
{
    /// <summary>
    /// Страница с отчетом по задачам
    /// </summary>
    public partial class ToDoListViewReportPage : BasePage
    {
        /// <inheritdoc cref="ToDoListViewReportPage"/>
        public ToDoListViewReportPage()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which creates the named editManagerCommentIcon
            // element from the XAML.
            editManagerCommentIcon.SetTintColor(Color.Black);
        }
    }
}

/*
 * Wraps an ExtendedReportItem for a list, copying its seen flag, dates and description into the
 * base properties once at construction; later changes to the item are not mirrored.
 */
using SoltaRia.Definitions.Models;

namespace SoltaRia.ViewModels.Reports
{
    public class ReportItemViewModel : BaseReportItemViewModel
    {
        #region Public Properties

        public ExtendedReportItem Item { get; }
        #endregion

        public ReportItemViewModel(ExtendedReportItem item)
        {
            Item = item;
            IsSeen = item.IsSeen;
            Date = item.Date;
            Description = item.Description;
            CreatedAt = item.CreatedAt;
        }
    }
}

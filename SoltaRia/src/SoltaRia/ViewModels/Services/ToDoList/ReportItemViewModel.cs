/*
 * Wraps a to-do report response for display. The constructor takes the report date, builds a
 * numbered list of issue titles as the description, and sets the manager comment. The comment
 * setter writes through to the wrapped response and refreshes a formatted label built from two
 * styled spans.
 */
using SoltaRia.Definitions.Models;
using System.Linq;
using DataModel.Responses.ToDoList;
using System;
using Xamarin.Forms;
using SoltaRia.ViewModels.Reports;

namespace SoltaRia.ViewModels.Services.ToDoList
{
    public class ReportItemViewModel : BaseReportItemViewModel
    {
        public ReportItemViewModel(ReportItemResponse item)
        {
            Item = item;

            IsSeen = true;
            Date = item.ReportedAt;

            // A null Issues gives null > 0, which is false, so Description stays unset, as it does
            // for an empty list.
            if (item.Issues?.Count() > 0)
            {
                // Numbering starts at one, so titles "A" and "B" become "1. A" and "2. B" on
                // separate lines.
                Description = string.Join(Environment.NewLine, item.Issues?.Select((x, i) => $"{i + 1}. {x.Title}"));
            }

            ManagerComment = item.ManagerComment;
        }

        public ReportItemResponse Item { get; }

        private string _managerComment;
        public string ManagerComment
        {
            get => _managerComment;
            set
            {
                _managerComment = value;
                // Writes through so edits reach the response object, then notifies the computed
                // label, which has no setter of its own.
                Item.ManagerComment = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(ManagerCommentString));
            }
        }

        public FormattedString ManagerCommentString
        {
            get
            {
                FormattedString formattedString = new FormattedString();
                // The first span reads "no feedback" when the comment is empty and is a
                // "feedback:" prefix otherwise. The second span holds the comment text, which is
                // null or empty in the first case.
                formattedString.Spans.Add(new Span
                {
                    Text = string.IsNullOrEmpty(_managerComment) ? "Нет обратной связи" : "Обратная связь: ",
                    TextColor = AppColor.BlueGray,
                    FontFamily = AppFontFamily.OBMENOSansMedium
                });
                formattedString.Spans.Add(new Span
                {
                    Text = Item?.ManagerComment,
                    TextColor = AppColor.Navy
                });
                return formattedString;
            }
        }
    }
}

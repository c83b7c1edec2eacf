/*
 * Rebuilds the whole header from CellStyles each time the property is assigned. Columns and labels
 * are cleared, then one fixed-width column and one label are added per style, in Index order.
 */
using System.Collections.Generic;
using System.Linq;
using SoltaRia.ViewModels.Services.Vacations;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Vacations
{
    /// <summary>
    /// The day-number header of a month's vacation calendar: one fixed-width cell per style (cell Index is
    /// the day minus one), in the style's text colour, font and fill.
    /// </summary>
    public class CalendarHeaderRowView : Grid
    {
        /// <summary>
        /// The callback fires only when a different list is assigned; editing the current list in
        /// place does not rebuild the row.
        /// </summary>
        public static readonly BindableProperty CellStylesProperty = BindableProperty.Create(
            nameof(CellStyles), typeof(IList<ICalendarHeaderCellStyle>), typeof(CalendarHeaderRowView),
            propertyChanged: (b, o, n) => ((CalendarHeaderRowView)b).BuildCells());

        public CalendarHeaderRowView()
        {
            ColumnSpacing = 0;
            RowSpacing = 0;
        }

        public IList<ICalendarHeaderCellStyle> CellStyles
        {
            get => (IList<ICalendarHeaderCellStyle>)GetValue(CellStylesProperty);
            set => SetValue(CellStylesProperty, value);
        }

        private void BuildCells()
        {
            Children.Clear();
            ColumnDefinitions.Clear();
            // A null list gives no columns. Sorting makes column order follow Index rather than
            // list order: Index 2, 0, 1 become columns labelled 1, 2, 3. Gaps leave no empty
            // column, so Index 0 and 2 give adjacent cells labelled 1 and 3.
            var styles = CellStyles?.OrderBy(style => style.Index).ToList() ?? new List<ICalendarHeaderCellStyle>();
            foreach (var style in styles)
            {
                ColumnDefinitions.Add(new ColumnDefinition { Width = EmployeesVacationsMonthViewModel.CellSize });
                Children.Add(new Label
                {
                    Text = (style.Index + 1).ToString(),
                    TextColor = style.TextColor,
                    FontFamily = style.FontFamily,
                    FontSize = AppFontSize.Small,
                    BackgroundColor = style.FillColor,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                }, ColumnDefinitions.Count - 1, 0);
            }
        }
    }
}

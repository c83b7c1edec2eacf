/*
 * Builds a year calendar from a YearViewModel: whenever the binding context becomes a year, it
 * clears and rebuilds the yearMonths container as a stack of grid rows, each holding one
 * CalendarYearMonthView per column. The column count, spacing and padding all follow the view
 * model's MonthsInRow value. Each created month view is also kept in MonthsViews so callers can
 * reach it after rendering.
 */
using Xamarin.Forms.Xaml;

using TalvoNex.Core.Components.ViewControls.Base;

using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Vacation;

using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace SoltaRia.Views.Vacation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarYearView : ContentView
    {
        public CalendarYearView()
        {
            InitializeComponent();

            MonthsViews = new List<CalendarYearMonthView>();
        }

        public IList<CalendarYearMonthView> MonthsViews { get; }

        private YearViewModel _year;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context is ignored, so _year and the months already rendered stay
            // as they were.
            if (BindingContext is YearViewModel year)
            {
                _year = year;

                ReRenderYear();
            }
        }

        private void ReRenderYear()
        {
            yearLabel.Text = null;

            // Both the visual children and MonthsViews are cleared so that repeated binding
            // changes don't pile up old months.
            yearMonths.Children.Clear();
            MonthsViews.Clear();

            // Spacing and padding are read before any row is built, so an unhandled MonthsInRow
            // value throws here and nothing is rendered.
            yearMonths.Spacing = YearSpacing;
            yearMonths.Padding = YearPadding;

            yearLabel.Text = _year.YearModel.Year.ToString();

            int monthIndex = 0;

            // Integer division sets the row count: with 12 months and an enum value of 3, this
            // gives 4 rows. Months left over after the last full row are not rendered.
            for (int i = 0; i < _year.Months.Count / (int)_year.MonthsInRow; i++)
            {
                // Create row
                BaseGrid row = new BaseGrid()
                {
                    ColumnSpacing = 12,
                    RowDefinitions = {
                        new RowDefinition { Height = GridLength.Star },
                    },
                    ColumnDefinitions = RowMonthsColumns(_year.MonthsInRow)
                };

                // The column count equals the same cast value, so monthIndex advances rows ×
                // columns times and stays inside Months.
                for (int j = 0; j < row.ColumnDefinitions.Count; j++)
                {
                    CalendarYearMonthView month = new CalendarYearMonthView(_year.MonthsInRow)
                    {
                        BindingContext = _year.Months[monthIndex],
                    };

                    row.Children.Add(month, j, 0);

                    MonthsViews.Add(month);

                    monthIndex++;
                }
                
                yearMonths.Children.Add(row);
            }
        }

        /// <summary>
        /// Adds one star-width column per month, so the months in a row share its width equally.
        /// </summary>
        private ColumnDefinitionCollection RowMonthsColumns(CalendarMonthsInRowType calendarMonthsInRow)
        {
            ColumnDefinitionCollection columnDefinitions = new ColumnDefinitionCollection();

            for (int j = 0; j < (int)calendarMonthsInRow; j++)
            {
                columnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }

            return columnDefinitions;
        }

        /// <summary>
        /// Two and Three use the same spacing. One uses tighter spacing, and YearPadding removes
        /// the side padding for it.
        /// </summary>
        private double YearSpacing
        {
            get
            {
                switch (_year.MonthsInRow)
                {
                    case CalendarMonthsInRowType.Three:
                        return 24;
                    case CalendarMonthsInRowType.Two:
                        return 24;
                    case CalendarMonthsInRowType.One:
                        return 12;

                    default:
                        throw new NotImplementedException();
                }
            }
        }

        private Thickness YearPadding
        {
            get
            {
                switch (_year.MonthsInRow)
                {
                    case CalendarMonthsInRowType.Three:
                        return new Thickness(16, 0);
                    case CalendarMonthsInRowType.Two:
                        return new Thickness(16, 0);
                    case CalendarMonthsInRowType.One:
                        return new Thickness(0, 0);
                    
                    default:
                        throw new NotImplementedException();
                }
            }
        }
    }
}

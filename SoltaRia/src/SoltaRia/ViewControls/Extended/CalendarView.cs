using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using SoltaRia.ViewModels.Common.Calendar;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// The day grid of one month (Monday first): each day shows its number in its DateColor, selected days
    /// and range fills on its background; a tap on a day runs its SelectDayCommand with the day. The view
    /// hands InvalidateSurfaceCommand to the view model, which runs it to redraw the days after a
    /// selection.
    /// </summary>
    public class CalendarView : Grid
    {
        public static readonly BindableProperty DaysProperty = BindableProperty.Create(
            nameof(Days), typeof(IReadOnlyCollection<DayViewModel>), typeof(CalendarView),
            propertyChanged: (b, o, n) => ((CalendarView)b).BuildDays());

        public static readonly BindableProperty InvalidateSurfaceCommandProperty = BindableProperty.Create(
            nameof(InvalidateSurfaceCommand), typeof(ICommand), typeof(CalendarView), defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty TouchCommandProperty = BindableProperty.Create(
            nameof(TouchCommand), typeof(ICommand), typeof(CalendarView));

        public CalendarView()
        {
            RowSpacing = 4;
            ColumnSpacing = 0;
            for (var column = 0; column < 7; column++)
                ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            InvalidateSurfaceCommand = new Command(BuildDays);
        }

        public IReadOnlyCollection<DayViewModel> Days
        {
            get => (IReadOnlyCollection<DayViewModel>)GetValue(DaysProperty);
            set => SetValue(DaysProperty, value);
        }

        public ICommand InvalidateSurfaceCommand
        {
            get => (ICommand)GetValue(InvalidateSurfaceCommandProperty);
            set => SetValue(InvalidateSurfaceCommandProperty, value);
        }

        /// <summary>
        /// Run by the Android renderer with the touched point (in the view's units) on a touch's end.
        /// </summary>
        public ICommand TouchCommand
        {
            get => (ICommand)GetValue(TouchCommandProperty);
            set => SetValue(TouchCommandProperty, value);
        }

        private void BuildDays()
        {
            Children.Clear();
            var days = Days?.OrderBy(day => day.Date).ToList();
            if (days == null || days.Count == 0)
                return;

            var row = 0;
            foreach (var day in days)
            {
                var column = ((int)day.Date.DayOfWeek + 6) % 7;
                if (column == 0 && day != days[0])
                    row++;

                Children.Add(CreateDayView(day), column, row);
            }
        }

        private static View CreateDayView(DayViewModel day)
        {
            var isFilled = day.LeftFillingVisible || day.RightFillingVisible;
            var label = new Label
            {
                Text = day.Date.Day.ToString(),
                TextColor = day.DateColor,
                FontSize = AppFontSize.Body,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            var cell = new Frame
            {
                HasShadow = false,
                Padding = 0,
                HeightRequest = 40,
                CornerRadius = day.IsSelected ? 20 : 0,
                BackgroundColor = day.IsSelected ? day.BackgroundColor : isFilled ? AppColor.PaleGray : Color.Transparent,
                Content = label
            };

            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, args) =>
            {
                if (day.SelectDayCommand?.CanExecute(day) == true)
                    day.SelectDayCommand.Execute(day);
            };
            cell.GestureRecognizers.Add(tap);
            return cell;
        }
    }
}

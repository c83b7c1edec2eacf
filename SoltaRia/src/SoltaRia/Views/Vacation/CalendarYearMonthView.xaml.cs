/*
 * Draws one month of a calendar year as a grid of day cells, with sizes and fonts set by how many
 * months share a row. Setting a MonthViewModel as the binding context triggers RenderMonth.
 * RenderMonth rebuilds one view per day, places each by weekday column and week row, and records
 * it in a day-to-view map. Today's highlight and the coloured background strips are then found
 * through that map. Later BackgroundColor or BorderColor changes on plain label days are debounced
 * and redraw only the background strips on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.Responses.Birthdays;
using DebounceThrottle;
using FFImageLoading.Forms;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.ViewModels.Vacation;
using Xamarin.Forms;

namespace SoltaRia.Views.Vacation
{
    public partial class CalendarYearMonthView
    {
        #region Property

        /// <summary>
        /// Raised at the end of every background redraw, after the old strips are removed and the
        /// new ones inserted.
        /// </summary>
        public event EventHandler DaysBackgroundRedraw;
        /// <summary>
        /// Set only when the binding context becomes a MonthViewModel; RenderMonth and the
        /// background redraw read its weeks and date.
        /// </summary>
        public MonthViewModel Month { get; private set; }

        private readonly CalendarMonthsInRowType _calendarMonthsInRow;
        /// <summary>
        /// Maps each day's view model to the view placed for it, so that the today frame and the
        /// background strips can copy its grid row and column.
        /// </summary>
        private readonly IDictionary<DayViewModel, View> _daysViewsCollection;
        /// <summary>
        /// Holds the background frames added by each redraw, so the next redraw can take them out
        /// of the grid before drawing new ones.
        /// </summary>
        private readonly IList<View> _daysBackgroundViewsCollection;
        /// <summary>
        /// Captured once when the view is built; all today highlighting compares against this
        /// moment, not the current clock.
        /// </summary>
        private readonly DateTimeOffset _todayDate = DateTimeOffset.Now;
        /// <summary>
        /// Waits 200 ms after the last day property change before one redraw runs, so a burst of
        /// colour changes costs only one rebuild of the strips.
        /// </summary>
        private readonly DebounceDispatcher _backgroundRedrawDebounce;

        /// <summary>
        /// Corner radius for today and background frames; for example, a one-per-row layout gets 8,
        /// and any unlisted layout value throws.
        /// </summary>
        private float FrameCornerRadius => _calendarMonthsInRow switch
        {
            CalendarMonthsInRowType.Three => 4f,
            CalendarMonthsInRowType.Two => 5.5f,
            CalendarMonthsInRowType.One => 8f,
            _ => throw new ArgumentOutOfRangeException(nameof(_calendarMonthsInRow))
        };

        /// <summary>
        /// Only the one-per-row layout insets frames, by 10 horizontally and 1 vertically; the
        /// narrower layouts let frames fill the cell.
        /// </summary>
        private Thickness FrameMargin => _calendarMonthsInRow switch
        {
            CalendarMonthsInRowType.Three => new Thickness(0, 0),
            CalendarMonthsInRowType.Two => new Thickness(0, 0),
            CalendarMonthsInRowType.One => new Thickness(10, 1),
            _ => throw new ArgumentOutOfRangeException(nameof(_calendarMonthsInRow))
        };

        /// <summary>
        /// On screens 340 wide or narrower the three- and two-per-row layouts drop one point, for
        /// example 10 to 9, so day numbers still fit on one line.
        /// </summary>
        private double LabelFontSize => _calendarMonthsInRow switch
        {
            CalendarMonthsInRowType.Three => (App.DisplayScreenWidth <= 340 ? 9 : 10),
            CalendarMonthsInRowType.Two => (App.DisplayScreenWidth <= 340 ? 11 : 12),
            CalendarMonthsInRowType.One => 17,
            _ => throw new ArgumentOutOfRangeException(nameof(_calendarMonthsInRow))
        };

        #endregion

        #region Constructors / On changed

        public CalendarYearMonthView(CalendarMonthsInRowType calendarMonthsInRow)
        {
            InitializeComponent();

            _calendarMonthsInRow = calendarMonthsInRow;
            _daysViewsCollection = new Dictionary<DayViewModel, View>();
            _daysBackgroundViewsCollection = new List<View>();
            _backgroundRedrawDebounce = new DebounceDispatcher(200);

            var rowHeight = 0d;
            
            // Each layout sets spacing, label margin and a row height capped at a maximum. For
            // example, three per row with a scale factor of 1.5 gives min(18, 21) = 18, and with a
            // scale factor of 1 gives 14.
            switch (calendarMonthsInRow)
            {
                case CalendarMonthsInRowType.Three:
                    monthStackLayout.Spacing = 4;
                    monthGrid.ColumnSpacing = 0;
                    monthLabel.Margin = new Thickness(0);
                    
                    rowHeight = Math.Min(18, 14 * App.DisplayScaleFactor);
                    break;
                case CalendarMonthsInRowType.Two:
                    monthStackLayout.Spacing = 4;
                    monthGrid.ColumnSpacing = 0;
                    monthLabel.Margin = new Thickness(0);
                    
                    rowHeight = Math.Min(22, 18 * App.DisplayScaleFactor);
                    break;
                case CalendarMonthsInRowType.One:
                    monthStackLayout.Spacing = 0;
                    monthGrid.ColumnSpacing = 0;
                    monthLabel.Margin = new Thickness(16, 12, 16, 8);
                    
                    rowHeight = Math.Min(40, 36 * App.DisplayScaleFactor);
                    break;
            }

            // Six rows cover the most weeks a month can touch. The week row index taken from
            // WeekNumber in RenderMonth must fall within these six rows.
            monthGrid.RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition {Height = rowHeight},
                new RowDefinition {Height = rowHeight},
                new RowDefinition {Height = rowHeight},
                new RowDefinition {Height = rowHeight},
                new RowDefinition {Height = rowHeight},
                new RowDefinition {Height = rowHeight}
            };

            // Seven equal star columns, one per weekday, indexed by DayOfWeekInt in RenderMonth.
            monthGrid.ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Star}
            };
        }
        
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            // Any other binding context keeps the current Month and grid as they are.
            if (BindingContext is MonthViewModel month)
            {
                Month = month;
                
                RenderMonth();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the whole month: clears the grid and day map, then creates one view per day. A
        /// single-birthday day gets a rounded image frame with its day number and badge. A day
        /// holding a birthday array gets a cherry-red frame instead. A day with no image gets a
        /// plain number label that listens for colour changes. Any other day shows its image.
        /// Today's frame and the colour strips are drawn last.
        /// </summary>
        private void RenderMonth()
        {
            var monthsDateTime = Month.MonthModel.Date;
            // Shows the full month name in the current culture, with the first letter changed to
            // upper case.
            monthLabel.Text = monthsDateTime.ToString("MMMM", DefaultSettings.CurrentCultureInfo).ToUpperFirstLetter();

            monthGrid.Children.Clear();
            _daysViewsCollection.Clear();
            
            foreach (WeekViewModel week in Month.Weeks)
            {
                foreach (DayViewModel day in week.Days)
                {
                    View dayView;
                    // The order of checks matters: birthday types are tested before Image, so a
                    // birthday day never takes the image branch even if it also has an image.
                    if (day.VacationItem is BirthdayResponse)
                    {
                        // InputTransparent lets taps pass through the label to the enclosing grid,
                        // which carries the tap command bound to the day.
                        var dayLabel = new Label
                        {
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.Center,
                            LineBreakMode = LineBreakMode.NoWrap,
                            MaxLines = 1,
                            FontSize = LabelFontSize,
                            BindingContext = day,
                            InputTransparent = true
                        };
                        dayLabel.SetBinding(Label.TextProperty, new Binding("DayModel.Date.Day"));
                        dayLabel.SetBinding(Label.TextColorProperty, new Binding("TextColor"));

                        var smallImage = new Image
                        {
                            VerticalOptions = LayoutOptions.End,
                            HorizontalOptions = LayoutOptions.End,
                            BindingContext = day,
                            HeightRequest = 18
                        };
                        smallImage.SetBinding(Image.SourceProperty, new Binding("SmallImage"));

                        // The cached background image fills the rounded frame, and a navy box at
                        // opacity 0.1 sits over it inside the same grid, tinting the photo behind
                        // the day number.
                        var backgroundImage = new CachedImage
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            BindingContext = day,
                            Aspect = Aspect.AspectFill
                        };
                        backgroundImage.SetBinding(CachedImage.SourceProperty, new Binding("BackgroundImage"));

                        dayView = new BaseGrid
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Children =
                            {
                                new BaseFrame
                                {
                                    CornerRadius = 8,
                                    HasShadow = false,
                                    Margin = new Thickness(10, 1),
                                    Content = new BaseGrid
                                    {
                                        VerticalOptions = LayoutOptions.FillAndExpand,
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        Children =
                                        {
                                            backgroundImage,
                                            new BoxView
                                            {
                                                BackgroundColor = Color.Navy,
                                                Opacity = 0.1
                                            }
                                        }
                                    }
                                },
                                dayLabel,
                                smallImage
                            }
                        };

                        // Tapping the cell runs the day's TapCommand with its VacationItem as
                        // parameter. The binding context is set after the bindings, and the
                        // bindings resolve against it.
                        dayView.SetBinding(XamEffects.Commands.TapProperty, "TapCommand");
                        dayView.SetBinding(XamEffects.Commands.TapParameterProperty, "VacationItem");
                        dayView.BindingContext = day;
                    }
                    else if (day.VacationItem is BirthdayResponse[])
                    {
                        // Centred rather than CenterAndExpand here, because this label is the
                        // frame's only content rather than a sibling in the outer grid.
                        var dayLabel = new Label
                        {
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center,
                            LineBreakMode = LineBreakMode.NoWrap,
                            MaxLines = 1,
                            FontSize = LabelFontSize,
                            BindingContext = day,
                            InputTransparent = true
                        };
                        dayLabel.SetBinding(Label.TextProperty, new Binding("DayModel.Date.Day"));
                        dayLabel.SetBinding(Label.TextColorProperty, new Binding("TextColor"));

                        var smallImage = new Image
                        {
                            VerticalOptions = LayoutOptions.End,
                            HorizontalOptions = LayoutOptions.End,
                            BindingContext = day,
                            HeightRequest = 18
                        };
                        smallImage.SetBinding(Image.SourceProperty, new Binding("SmallImage"));

                        dayView = new BaseGrid
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Children =
                            {
                                new BaseFrame
                                {
                                    CornerRadius = 8,
                                    HasShadow = false,
                                    Margin = new Thickness(10, 1),
                                    BackgroundColor = AppColor.CherryRed,
                                    Content = dayLabel
                                },
                                smallImage
                            }
                        };

                        dayView.SetBinding(XamEffects.Commands.TapProperty, "TapCommand");
                        dayView.SetBinding(XamEffects.Commands.TapParameterProperty, "VacationItem");
                        dayView.BindingContext = day;
                    }
                    else if (day.Image == null)
                    {
                        dayView = new Label
                        {
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.Center,
                            LineBreakMode = LineBreakMode.NoWrap,
                            MaxLines = 1,
                            FontSize = LabelFontSize,
                            BindingContext = day,
                            InputTransparent = true
                        };
                        dayView.SetBinding(Label.TextProperty, new Binding("DayModel.Date.Day"));
                        dayView.SetBinding(Label.TextColorProperty, new Binding("TextColor"));

                        // Only these plain label days are watched for BackgroundColor or
                        // BorderColor changes; birthday and image days are not.
                        day.PropertyChanged += DayOnPropertyChanged;
                    }
                    else
                    {
                        dayView = new Image
                        {
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                            BindingContext = day
                        };
                        dayView.SetBinding(Image.SourceProperty, new Binding("Image"));
                    }

                    // The column comes from the day's weekday and the row from the week's
                    // WeekNumber. Both must fall inside the 7 by 6 grid set up in the constructor.
                    monthGrid.Children.Add(dayView, day.DayModel.Date.DayOfWeekInt(), week.WeekModel.Date.WeekNumber());
                    // Dictionary.Add throws if the same day view model appears twice in the
                    // month's weeks.
                    _daysViewsCollection.Add(day, dayView);
                }
            }

            // Today's frame is inserted before the background strips. Each strip is later inserted
            // at index 0, so all strips end up beneath today's frame.
            DrawTodayDay();
            ReDrawDaysBackground();
        }

        private void DrawTodayDay()
        {
            // Matches by day of month alone; the year and month check below rules out days from
            // other months before anything is drawn.
            KeyValuePair<DayViewModel, View>? todayDay = _daysViewsCollection?.FirstOrDefault(x => x.Key.DayModel.Date.Day == _todayDate.Day);
            
            if (_todayDate.Year != Month.MonthModel.Date.Year || _todayDate.Month != Month.MonthModel.Date.Month || !todayDay.HasValue)
                return;
            
            // Inserting at index 0 puts the navy frame first in the grid's children, so it is
            // drawn behind the day's own view in the same cell.
            monthGrid.Children.Insert(0, GetTodayFrame(Grid.GetRow(todayDay.Value.Value), Grid.GetColumn(todayDay.Value.Value)));

            // Only label days get today's text colour from TextColor(_todayDate) so that it shows
            // on the navy frame; birthday and image cells keep their own look.
            if (todayDay.Value.Value is Label dayLabel)
                dayLabel.TextColor = todayDay.Value.Key.DayModel.TextColor(_todayDate);
        }
        
        private View GetTodayFrame(int row, int column)
        {
            var frame = GetDayFrame();
            frame.BackgroundColor = AppColor.Navy;
            Grid.SetRow(frame, row);
            Grid.SetColumn(frame, column);
            return frame;
        }

        /// <summary>
        /// Takes out the previous strips, then draws BackgroundColor strips and after them
        /// BorderColor strips. Because each strip is inserted at index 0, the border strips end up
        /// beneath the background strips.
        /// </summary>
        private void ReDrawDaysBackground()
        {
            if (_daysBackgroundViewsCollection != null)
                foreach (var view in _daysBackgroundViewsCollection)
                    monthGrid.Children.Remove(view);

            DrawBackgroundByProperty("BackgroundColor");
            DrawBackgroundByProperty("BorderColor");

            DaysBackgroundRedraw?.Invoke(this, EventArgs.Empty);

            // Looks up the colour by property name on each day, so the same grouping serves both
            // background and border colours.
            void DrawBackgroundByProperty(string propertyName)
            {
                // Weeks where every day has no value for the property are skipped.
                foreach (WeekViewModel week in Month.Weeks.Where(w => w.Days.Any(d => d.GetPropertyValue(propertyName) != null)))
                {
                    var colorGroups = new List<IEnumerable<DayViewModel>>();
                    var list = week.Days.ToList();

                    // Splits the week into runs of neighbouring days sharing the same non-null
                    // colour, skipping days without one. For example, [none, Red, Red, Blue, none,
                    // Red, Red] gives runs [Red, Red], [Blue], [Red, Red], drawn with column spans
                    // 2, 1 and 2.
                    while (list.Count > 0)
                    {
                        list = list.SkipWhile(day => day.GetPropertyValue(propertyName) == null).ToList();

                        var firstOrDefault = list.FirstOrDefault();
                        // Stops once only colourless days are left, so trailing empty days never
                        // form a run.
                        if (firstOrDefault == null)
                            break;

                        var firstItemColor = (Color?) firstOrDefault.GetPropertyValue(propertyName);

                        var takeWhile = list.TakeWhile(day =>
                        {
                            var dayColor = (Color?) day.GetPropertyValue(propertyName);
                            var groupColor = firstItemColor;

                            // After the skip the first day always has a colour, so the both-empty
                            // case never joins a run; only days with an equal colour do.
                            return !dayColor.HasValue && !groupColor.HasValue || dayColor.HasValue && groupColor.HasValue && dayColor.Value == groupColor.Value;
                        }).ToList();
                        
                        colorGroups.Add(takeWhile);

                        // Removes exactly the days just grouped, so the next pass starts at the
                        // first day that differs.
                        list.RemoveRange(0, takeWhile.Count);
                    }

                    foreach (var daysGroup in colorGroups)
                    {
                        var frame = GetDayFrame();

                        // Sets the frame property of the same name by reflection; if BaseFrame has
                        // no such public property, the frame keeps its default colour.
                        var property = typeof(BaseFrame).GetProperties().FirstOrDefault(p => p.Name == propertyName);
                        property?.SetValue(frame, daysGroup.First().GetPropertyValue(propertyName));

                        frame.SetBinding(XamEffects.Commands.TapProperty, "TapCommand");
                        frame.SetBinding(XamEffects.Commands.TapParameterProperty, "VacationItem");
                        // The strip is bound to the first day of its run, so a tap anywhere on the
                        // strip passes that day's VacationItem.
                        frame.BindingContext = daysGroup.FirstOrDefault();
                        // The strip starts in the first day's cell, found through the day map by
                        // DayModel; First throws if that day has no view in the map.
                        Grid.SetRow(frame, Grid.GetRow(_daysViewsCollection.First(x => x.Key.DayModel == daysGroup.First().DayModel).Value));
                        Grid.SetColumn(frame, Grid.GetColumn(_daysViewsCollection.First(x => x.Key.DayModel == daysGroup.First().DayModel).Value));
                        Grid.SetColumnSpan(frame, daysGroup.Count());

                        monthGrid.Children.Insert(0, frame);
                        _daysBackgroundViewsCollection?.Add(frame);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an empty rounded frame sized for the current layout; it is shared by today's
        /// highlight and the colour strips, and IsClippedToBounds is set to false.
        /// </summary>
        private BaseFrame GetDayFrame()
        {
            var frame = new BaseFrame
            {
                IsClippedToBounds = false,
                CornerRadius = FrameCornerRadius,
                Margin = FrameMargin
            };
            
            return frame;
        }

        /// <summary>
        /// Reacts only to the two colour properties. Each change restarts the 200 ms debounce, and
        /// the redraw is then sent to the main thread because it changes the grid's children.
        /// </summary>
        private void DayOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (args.PropertyName == "BackgroundColor" || args.PropertyName == "BorderColor")
                _backgroundRedrawDebounce.Debounce(() => Device.BeginInvokeOnMainThread(ReDrawDaysBackground));
        }

        #endregion
    }
}

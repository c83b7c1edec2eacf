/*
 * View model for a calendar page that shows years of months together with a colour legend. The
 * constructor builds five fixed legend entries and lays them out row by row in a grid whose column
 * count comes from DefaultCalendarType. It also creates the row and column definitions a view can
 * bind to. Prepare then reads the page title and the years from a CalendarVmLink, preferring
 * ready-made year view models over raw years.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Vacation;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Common
{
    public class CalendarViewModel : BaseCalendarViewModel
    {
        public CalendarViewModel(
            IPlatformDeviceConfigurationService deviceService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(deviceService, navigationService, dialogService, debuggerService, analyticsService)
        {
            LegendColumnDefinitions = new ColumnDefinitionCollection();
            LegendRowDefinitions    = new RowDefinitionCollection();

            State = PageStateType.Default;

            LegendItems = new List<CalendarLegendViewModel>
            {
                new CalendarLegendViewModel
                {
                    Title           = "утвержденный",
                    BackgroundColor = AppColor.Teal,
                    BorderColor     = AppColor.Teal
                },
                new CalendarLegendViewModel
                {
                    Title           = "запланированный",
                    BackgroundColor = Color.Transparent,
                    BorderColor     = AppColor.Teal
                },
                new CalendarLegendViewModel
                {
                    Title           = "на согласовании",
                    BackgroundColor = Color.Transparent,
                    BorderColor     = AppColor.Yellow
                },
                new CalendarLegendViewModel
                {
                    Title = "отклоненный",
                    BackgroundColor =
                        Color.Transparent,
                    BorderColor =
                        AppColor.ReddishOrange
                },
                new CalendarLegendViewModel
                {
                    Title = "подписание недоступно",
                    BackgroundColor =
                        Color.Transparent,
                    BorderColor =
                        AppColor.BlueGray
                }
            };

            // Items fill the grid left to right, then top to bottom, and the row count is the item
            // count divided by the column count, rounded up. For example, with 2 columns the five
            // items land in rows 0,0,1,1,2 and columns 0,1,0,1,0, giving three rows.
            var countColumns = (int) DefaultCalendarType;
            var countRows    = (int) Math.Ceiling((double) LegendItems.Count() / countColumns);

            foreach (var legendItem in LegendItems)
            {
                // IndexOf here is the Xamarin.Forms.Internals extension on IEnumerable; every
                // entry is a distinct instance, so it returns each item's own position.
                var itemIndex = LegendItems.IndexOf(legendItem);

                legendItem.Row    = itemIndex / countColumns;
                legendItem.Column = itemIndex % countColumns;
            }

            // Rows size to their content, while columns share the width equally.
            Enumerable.Range(0, countRows)
                      .ForEach(_ => LegendRowDefinitions.Add(new RowDefinition
                       {
                           Height = GridLength.Auto
                       }));
            Enumerable.Range(0, countColumns)
                      .ForEach(_ => LegendColumnDefinitions.Add(new ColumnDefinition
                       {
                           Width = GridLength.Star
                       }));
        }

        public ColumnDefinitionCollection LegendColumnDefinitions { get; }

        public RowDefinitionCollection LegendRowDefinitions { get; }

        public IEnumerable<CalendarLegendViewModel> LegendItems { get; }

        public IEnumerable<YearViewModel> Years { get; private set; }

        /// <summary>
        /// False when Years is null, and true as soon as any year shows one month per row.
        /// </summary>
        public bool IsOneMonthsView => Years?.Any(y => y.MonthsInRow == CalendarMonthsInRowType.One) == true;

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is CalendarVmLink linkVm)
            {
                PageTitle = linkVm.PageTitle;
                // Years given as ready view models are used as they are; otherwise each raw year
                // is wrapped in a new YearViewModel that uses the default calendar type. Without a
                // CalendarVmLink, the title and Years are left unchanged.
                Years     = linkVm.YearsVms ?? linkVm
                                              .Years
                                              .Select(x =>
                                                          new YearViewModel(new YearModel(x, default, 12),
                                                                            DefaultCalendarType)).ToList();
            }
        }
    }
}

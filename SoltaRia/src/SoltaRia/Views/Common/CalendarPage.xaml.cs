/*
 * Lays out a calendar page with a weekday header and scrolls the calendar once its view model
 * reports that the page has appeared. The constructor fills the header grid. When the binding
 * context is set, the page subscribes to the view model's property changes. On the "PageDidAppear"
 * notification, it reads "Years" and "DateOfMonthToScrollTo" through IPropertyValue and picks the
 * month view to bring to the top.
 */
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Vacation;
using SoltaRia.Views.Vacation;
using TalvoNex.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    public partial class CalendarPage : BasePage
    {
        public CalendarPage()
        {
            InitializeComponent();

            var weekEngNames = new [] { "ПН", "ВТ", "СР", "ЧТ", "ПТ", "СБ", "ВС" };

            // Each label takes column i of row 0, so the header has seven columns; indexes 5 and
            // 6, the last two, are coloured BlueGray and the rest Navy.
            for (int i = 0; i < weekEngNames.Length; i++)
            {
                weekNamesGrid.Children.Add(new Label
                {
                    Text = weekEngNames.ElementAt(i),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 10,
                    FontFamily = AppFontFamily.OBMENOSansMedium,
                    TextColor = i == 5 || i == 6 ? AppColor.BlueGray : AppColor.Navy,
                }, i, 0);
            }
        }

        /// <summary>
        /// These expose inner layout collections, so a page built on this one can add title views
        /// and main content without touching the XAML.
        /// </summary>
        public IList<View> AdditionalTitleView => additionalViewContainer.Children;
        public ImageSource TitleViewImageSource { get { return baseLayout.TitleViewImageSource; } set { baseLayout.TitleViewImageSource = value; } }
        public IList<View> MainContentChildren { get { return mainContent.Children; } }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is BaseViewModel vm)
            {
                vm.PropertyChanged += ViewModelOnPropertyChanged;
            }
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any other property name, or a sender without IPropertyValue, is ignored.
            if (!(sender is IPropertyValue doesHavePropertyValue) || e.PropertyName != "PageDidAppear")
                return;
            if (!(doesHavePropertyValue.GetPropertyValue("Years") is IEnumerable<YearViewModel> years))
                return;
            
            var currentYear = years.FirstOrDefault(x => x.YearModel.Year == DateTime.Now.Year);
            // A current year laid out one month per row skips this jump and falls through to the
            // explicit month date below.
            if (currentYear != null && currentYear.MonthsInRow != CalendarMonthsInRowType.One)
            {
                // This assumes every yearsContainer child has a YearViewModel binding context; any
                // other child throws InvalidCastException.
                var firstCurrentYearsMonth = yearsContainer.Children.FirstOrDefault(y => 
                    ((YearViewModel)y.BindingContext).Months.FirstOrDefault(m => 
                        m.MonthModel.Date.Year == currentYear.YearModel.Year) != null);
                if (firstCurrentYearsMonth != null)
                {
                    // The scroll is not awaited, and the return stops the month-date lookup from
                    // overriding it.
                    Device.InvokeOnMainThreadAsync(() => calendarScrollView.ScrollToAsync(firstCurrentYearsMonth, ScrollToPosition.Start, false));
                    return;
                }
            }

            var dateOfMonthToScrollTo = doesHavePropertyValue.GetPropertyValue("DateOfMonthToScrollTo");
            if (dateOfMonthToScrollTo is DateTimeOffset offset)
            {
                // The offset must equal a month's Date exactly, offset included; if nothing
                // matches, no scroll happens.
                var monthToScrollTo = yearsContainer.Children.SelectMany(y => ((CalendarYearView)y).MonthsViews)
                    .FirstOrDefault(m => ((MonthViewModel)m.BindingContext).MonthModel.Date == offset);
                if (monthToScrollTo != null)
                {
                    Device.InvokeOnMainThreadAsync(() => calendarScrollView.ScrollToAsync(monthToScrollTo, ScrollToPosition.Start, false));
                }
            }
        }
    }
}

/*
 * Popup calendar page whose static layout sizes are computed once from the resolved screen width.
 */
using System;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common.Calendar;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeriodicCalendarDialogPage : BasePopupPage
    {
        /// <summary>
        /// Screen width less 32, capped at 468, so a 400 screen gives 368.
        /// </summary>
        public static readonly double PageWidth =
            Math.Min(IocInitializer.Resolve<IPlatformDeviceConfigurationService>().DisplayScreenWidth - 32, 468);

        public static readonly double ViewWidth = PageWidth - 16;
        /// <summary>
        /// The width is split into seven equal columns, and each cell is three quarters as tall as
        /// it is wide; GridHeight covers six rows plus 20.
        /// </summary>
        public static readonly double RowWidth = ViewWidth / 7;
        public static readonly double CellHeight = RowWidth * 6 / 8;
        public static readonly double GridHeight = 20 + CellHeight * 6;

        public PeriodicCalendarDialogPage()
        {
            InitializeComponent();
        }
    }
}

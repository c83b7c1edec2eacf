/*
 * Builds the championship's entry menu: one item opens the uniqueness check page, where a new
 * problem is reported, and the other opens the problems list. Each tap command only navigates. The
 * page is in the Default state at once, since it loads nothing, and it uses the dark theme.
 */
using System.Collections.Generic;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    /// <summary>
    /// Entry of the championship: report a new problem (after the uniqueness check) or browse the
    /// reported ones.
    /// </summary>
    public class StupidityChampionshipMainViewModel : PageVM
    {
        public StupidityChampionshipMainViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Nothing is loaded on this page, so it skips any loading state.
            State = PageStateType.Default;

            // The list is built once in the constructor and never changes, so MenuItemsCollection
            // has no setter.
            MenuItemsCollection = new List<ColoredMenuItemViewModel>
            {
                new ColoredMenuItemViewModel
                {
                    Title = "Сообщить о проблеме",
                    Description = "Опишите процесс, который мешает работать, и предложите, как его улучшить",
                    Image = AppPNGImage.IcEmojiExplodingHead,
                    Color = AppColor.PaleTwo,
                    TapCommand = BuildPageVmCommand(() =>
                        NavigationService.NavigateAsync(PageType.StupidityChampionshipUniquenessCheckPage))
                },
                new ColoredMenuItemViewModel
                {
                    Title = "Проблемы",
                    Description = "Смотрите проблемы коллег, ставьте лайки и комментируйте",
                    Image = AppPNGImage.IcEmojiEyes,
                    Color = AppColor.LightGreen,
                    TapCommand = BuildPageVmCommand(() =>
                        NavigationService.NavigateAsync(PageType.StupidityChampionshipProblemsPage))
                }
            };
        }

        public IList<ColoredMenuItemViewModel> MenuItemsCollection { get; }

        /// <summary>
        /// This page overrides the theme to dark.
        /// </summary>
        public override AppTheme PageTheme => AppTheme.Dark;
    }
}

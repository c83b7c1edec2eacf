/*
 * Holds the alias, floor and resource id for a coworking resource on the directions screen. They
 * are copied from the CoworkingSchemeVmLink passed to Prepare, and all three stay null until
 * Prepare runs.
 */
using System;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Coworking
{
    /// <summary>
    /// ViewModel для экрана "Схема проезда" (коворкинг)
    /// </summary>
    public class CoworkingSchemeViewModel : PageVM
    {
        public CoworkingSchemeViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
        }

        /// <summary>
        /// Псевдоним
        /// </summary>
        [Reactive] public string Alias { get; private set; }

        /// <summary>
        /// Этаж
        /// </summary>
        [Reactive] public string Floor { get; private set; }

        /// <summary>
        /// Идентификатор ресурса
        /// </summary>
        [Reactive] public string ResourceId { get; private set; }

        #region BaseVM

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter, null included, throws ArgumentException, but only after
            // base.Prepare has already received it.
            if (!(parameter is CoworkingSchemeVmLink link))
            {
                throw new ArgumentException(nameof(parameter));
            }

            // The values are copied once, so later changes to the link object are not reflected in
            // these properties.
            Alias = link.Alias;
            Floor = link.Floor;
            ResourceId = link.ResourceId;
        }
        #endregion
    }
}

/*
 * Marks a page view model as minor-loading during an operation and restores Default afterwards,
 * unless something else changed its state in between; call TryChange before the work and
 * TryChangeBack after.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using ReactiveUI;
using System;
using System.Reactive.Linq;
using Xamarin.Forms;

namespace SoltaRia.Services
{
    public class PageVmStateSwitcher
    {
        private readonly PageVM _viewModel;

        private IDisposable _stateSubscription;
        private bool _needSetToDefault;

        public PageVmStateSwitcher(PageVM viewModel) =>
            _viewModel = viewModel;

        /// <summary>
        /// A null view model (no current page, or a binding context that isn't PageVM) makes
        /// TryChange a no-op.
        /// </summary>
        public PageVmStateSwitcher(INavigationService navigationService) : this(navigationService.GetCurrentPage()?.BindingContext as PageVM)
        {
        }

        public void TryChange()
        {
            _needSetToDefault = _viewModel?.State == PageStateType.Default;

            if (!_needSetToDefault)
                return;

            _viewModel.State = PageStateType.MinorLoading;

            _stateSubscription = _viewModel
                .WhenAnyValue(vm => vm.State)
                .Skip(1)
                .Subscribe(_ => _needSetToDefault = false);
        }

        public void TryChangeBack()
        {
            if (_needSetToDefault)
            {
                _viewModel.State = PageStateType.Default;
            }
            _stateSubscription?.Dispose();
        }
    }
}

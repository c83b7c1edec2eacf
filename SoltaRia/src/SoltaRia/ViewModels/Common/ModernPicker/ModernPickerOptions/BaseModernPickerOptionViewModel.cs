/*
 * Base for one checkable option (tab) of a modern picker. It holds a title, an item template that
 * defaults to CheckedView, and a reactive Items collection. The constructor watches the Items
 * property. For each non-null collection assigned, it listens for IsChecked changes on the given
 * scheduler. Each change re-announces IsValidOption and then calls the required OnItemChanged
 * callback. Dispose ends both subscriptions.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Views.Common.ModernPicker;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using DynamicData;
using DynamicData.Binding;
using ReactiveUI;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions
{
    public abstract class BaseModernPickerOptionViewModel : BaseViewModel, IModernPickerOptionViewModel, IDisposable
    {
        private readonly IDisposable _itemsChangedDisposable;

        private IDisposable _itemCheckedChangedDisposable;
        
        public abstract ModernPickerOptionType OptionType { get; }

        public Func<bool> ValidateOption { get; set; }
        
        public PageVM CurrentPageVm { get; set; }
        
        [Reactive]
        public ObservableCollection<IChecked> Items { get; protected set; }
        
        public string Title { get; }
        
        public DataTemplate ItemTemplate { get; }
        
        public Action<IChecked, ObservableCollection<IChecked>> OnItemChanged { get; }
        
        protected IScheduler Scheduler { get; }

        /// <summary>
        /// A ValidateOption delegate, when set, decides alone; otherwise the option is valid once
        /// any item is checked, so an empty or null Items gives false.
        /// </summary>
        public bool IsValidOption => ValidateOption?.Invoke() ?? Items?.Any(item => item.IsChecked) ?? false;
        
        protected BaseModernPickerOptionViewModel(string title,
            Action<IChecked, ObservableCollection<IChecked>> onItemChanged, IScheduler scheduler,
            DataTemplate itemTemplate = null)
        {
            OnItemChanged = onItemChanged ?? throw new ArgumentNullException(nameof(onItemChanged));
            Scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
            Title = title;
            ItemTemplate = itemTemplate ?? new DataTemplate(typeof(CheckedView));

            _itemsChangedDisposable = this.WhenAnyValue(vm => vm.Items)
                .ObserveOn(Scheduler)
                .Do(_ =>
                {
                    // This runs on every Items change, including a change to null, so the old
                    // collection stops driving callbacks before the new one is wired.
                    _itemCheckedChangedDisposable?.Dispose();
                    _itemCheckedChangedDisposable = null;
                })
                .WhereNotNull()
                .Subscribe(_ =>
                {
                    _itemCheckedChangedDisposable = Items?
                        .ToObservableChangeSet()
                        .ObserveOn(Scheduler)
                        .WhenPropertyChanged(vm => vm.IsChecked)
                        .Subscribe(onNext =>
                        {
                            // The validity notification is raised before the callback, which
                            // receives the Items collection current at that moment.
                            OnPropertyChanged(nameof(IsValidOption));
                            OnItemChanged(onNext.Sender, Items);
                        });
                });
        }

        public virtual void Dispose()
        {
            _itemsChangedDisposable?.Dispose();
            _itemCheckedChangedDisposable?.Dispose();
        }
    }
}

/*
 * Defines a picker option whose item list is handed in at construction rather than searched,
 * passing title, callback and template to the base and defaulting the scheduler to the ReactiveUI
 * main-thread scheduler.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;
using ReactiveUI;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Concurrency;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions
{
    public class StaticModernPickerOptionViewModel : BaseModernPickerOptionViewModel
    {
        /// <summary>
        /// Unlike the searchable option, onItemChanged has no default and reaches the base exactly
        /// as given.
        /// </summary>
        public StaticModernPickerOptionViewModel(string title,
                                                 Action<IChecked, ObservableCollection<IChecked>> onItemChanged,
                                                 ObservableCollection<IChecked> items,
                                                 DataTemplate itemTemplate = null,
                                                 IScheduler scheduler = null)
            : base(title, onItemChanged, scheduler ?? RxApp.MainThreadScheduler, itemTemplate)
        {
            Items = items;
        }

        /// <summary>
        /// Reports Static so consumers can tell this option from the searchable kind.
        /// </summary>
        public override ModernPickerOptionType OptionType => ModernPickerOptionType.Static;
    }
}

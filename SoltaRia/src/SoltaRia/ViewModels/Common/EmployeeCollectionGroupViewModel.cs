using DynamicData;
using DynamicData.Binding;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// Группированная коллекция подразделений
    /// </summary>
    public sealed class EmployeeCollectionGroupViewModel : ObservableCollection<Directory.EmployeeDetails.SelectableEmployeeItemViewModel>
    {
        /// <summary>
        /// A named group of the given employees; the groups observable tells the group whether it is first or
        /// last on the page.
        /// </summary>
        public EmployeeCollectionGroupViewModel(
            IObservable<ObservableCollection<EmployeeCollectionGroupViewModel>> groupsChanged,
            string groupName,
            Action onSelectionChanged,
            IEnumerable<Directory.EmployeeDetails.SelectableEmployeeItemViewModel> employees)
            : this(onSelectionChanged)
        {
            GroupName = groupName;

            foreach (var employee in employees ?? Enumerable.Empty<Directory.EmployeeDetails.SelectableEmployeeItemViewModel>())
                Add(employee);

            groupsChanged?.Subscribe(groups =>
            {
                IsFirst = groups?.FirstOrDefault() == this;
                IsLast = groups?.LastOrDefault() == this;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(IsFirst)));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(IsLast)));
            });
        }

        public EmployeeCollectionGroupViewModel(Action onSelectionChanged)
        {
            HeaderActionTapCommand = new Command(() =>
            {
                // A tap clears every selection whenever at least one item is selected, so a partly
                // selected group is reset rather than completed. Select-all only happens when
                // nothing is selected.
                var select = !IsAnySelected;

                foreach (var item in this)
                    item.IsSelected = select;
            });

            // IsAny and HeaderActionText are computed properties with no change notice of their
            // own, so every IsSelected change raises them. A select-all or reset fires this once
            // per item.
            this.ToObservableChangeSet()
                .WhenPropertyChanged(employee => employee.IsSelected)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(IsAny)));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(HeaderActionText)));
                    onSelectionChanged.Invoke();
                });

            // Adding or removing items changes IsAny and the selected count, so the same notices
            // and the callback are raised here too.
            CollectionChanged += (_, _) =>
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(IsAny)));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(HeaderActionText)));
                onSelectionChanged.Invoke();
            };
        }

        /// <summary>
        /// Текст кнопки действия
        /// </summary>
        public string HeaderActionText
        {
            get
            {
                // With 2 of 5 employees selected, this shows "Сбросить (2)".
                if (IsAnySelected)
                    return $"Сбросить ({this.Count(employee => employee.IsSelected)})";
                else
                    return $"Выбрать всех";
            }
        }

        /// <summary>
        /// Команда по нажатию на элемент решима.
        /// </summary>
        public ICommand HeaderActionTapCommand { get; }

        /// <summary>
        /// Флаг, показывающий наличие в группе выбранных элементов
        /// </summary>
        private bool IsAnySelected => this.Any(employee => employee.IsSelected);

        /// <summary>
        /// Флаг, показывающий наличие в группе элементов
        /// </summary>
        public bool IsAny => this.Any();

        /// <summary>
        /// Группа является первой.
        /// </summary>
        public bool IsFirst { get; private set; }

        /// <summary>
        /// Группа является последней.
        /// </summary>
        public bool IsLast { get; private set; }

        /// <summary>
        /// Название группы
        /// </summary>
        public string GroupName { get; }
    }
}

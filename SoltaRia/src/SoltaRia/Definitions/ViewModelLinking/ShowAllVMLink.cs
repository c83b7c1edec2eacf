/*
 * Holds, in one mutable object, everything a show-all list page is opened with. The constructors
 * set only the items, the template and the title; the caller assigns everything else afterwards.
 * The load, search and segment delegates are stored here but called by the page. The constructors
 * never leave ItemsCollection null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.ViewModels;
using Plugin.Segmented.Control;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Everything the ShowAllListPage shows: items and their template, paging, search, filters, segments and
    /// the empty-state screens. An ObservableCollection passed in is kept as is, so the page shows the same
    /// instance.
    /// </summary>
    public class ShowAllVMLink
    {
        /// <summary>
        /// Keeps the empty collection from the property initializer; the caller fills in the rest.
        /// </summary>
        public ShowAllVMLink()
        {
        }

        public ShowAllVMLink(IEnumerable<BaseViewModel> items, DataTemplate template)
        {
            // An ObservableCollection is reused by reference, so the caller and the page share
            // later changes. Any other sequence is copied once, and null gives an empty
            // collection. Example: a List of 3 items becomes a new collection of 3, and later
            // changes to that collection do not reach the list.
            ItemsCollection = items as ObservableCollection<BaseViewModel>
                              ?? new ObservableCollection<BaseViewModel>(items ?? new List<BaseViewModel>());
            ItemTemplate = template;
        }

        /// <summary>
        /// The cast sends this to the IEnumerable constructor rather than to this constructor
        /// itself; the as-check there keeps the instance.
        /// </summary>
        public ShowAllVMLink(ObservableCollection<BaseViewModel> items, DataTemplate template)
            : this((IEnumerable<BaseViewModel>)items, template)
        {
        }

        public ShowAllVMLink(string title, IEnumerable<BaseViewModel> items, DataTemplate itemTemplate)
            : this(items, itemTemplate)
        {
            Title = title;
        }

        #region -- Public properties --

        /// <summary>
        /// Starts empty so the parameterless constructor also gives a usable collection; the other
        /// constructors replace it.
        /// </summary>
        public ObservableCollection<BaseViewModel> ItemsCollection { get; set; } = new ObservableCollection<BaseViewModel>();

        public DataTemplate ItemTemplate { get; set; }

        /// <summary>
        /// Light unless the caller sets it.
        /// </summary>
        public AppTheme PreviousPageTheme { get; set; } = AppTheme.Light;

        public string Title { get; set; }

        /// <summary>
        /// Loads a page of items: (page, perPage).
        /// </summary>
        public Func<int, int, Task<IEnumerable<BaseViewModel>>> LoadDataAction { get; set; }

        public int Page { get; set; }

        public int PerPage { get; set; }

        public bool HasSearch { get; set; }

        public string SearchText { get; set; }

        public TimeSpan SearchTextDebounce { get; set; } = TimeSpan.FromMilliseconds(500);

        public string Placeholder { get; set; }

        /// <summary>
        /// Searches: (query, items shown, cancellation source).
        /// </summary>
        public Func<string, IEnumerable<BaseViewModel>, CancellationTokenSource, Task<IEnumerable<BaseViewModel>>> SearchAction { get; set; }

        public string CustomFinishButtonText { get; set; }

        public IObservable<bool> SubmitButtonEnabledObservable { get; set; }

        public FiltersPopupDialogVmLink FiltersVmLink { get; set; }

        public ICommand MultiSelectSubmitCommand { get; set; }

        public bool CustomNoDataStateIsVisible { get; set; }

        public string CustomNoDataStateTitle { get; set; }

        public string CustomNoDataStateDescription { get; set; }

        public ImageSource CustomNoDataStateImage { get; set; }

        public string CustomNoDataStateButtonText { get; set; }

        public bool CustomEmptySearchStateIsVisible { get; set; }

        public string CustomEmptySearchStateTitle { get; set; }

        public ImageSource CustomEmptySearchStateImage { get; set; }

        public string CustomEmptySearchStateButtonText { get; set; }

        public IEnumerable<SegmentedControlOption> SegmentedControlOptions { get; set; }

        /// <summary>
        /// Gives the items for the selected segment index.
        /// </summary>
        public Func<int, ObservableCollection<BaseViewModel>> SegmentSelectedFilter { get; set; }

        #endregion
    }
}

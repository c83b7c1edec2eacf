/*
 * Presents one search group as a list that toggles between all its results and only the first
 * CollapsedLimit of them. The constructor wraps each result once and then calls the toggle, so the
 * group starts collapsed. Each run of the command flips the flag and rebuilds the visible
 * collection, and that collection's setter then refreshes the action label.
 */
using DataModel.Search;
using ReactiveUI.Fody.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.GlobalSearch;

/// <summary>
/// Модель представления группы поиска
/// </summary>
public class GlobalSearchGroupViewModel : BaseViewModel
{
    private const string EXPAND_ITEMS_TEXT = "Еще {0}";
    private const string HIDE_ITEMS_TEXT = "Свернуть";

    /// <summary>
    /// Команда для изменения количества отображаемых элементов поиска
    /// </summary>
    public ICommand ExpandSearchedItemsCommand { get; }

    private bool _expandItems = true;

    private readonly IReadOnlyCollection<GlobalSearchEntityViewModel> _resultsCollection;

    public GlobalSearchGroupViewModel(SearchGroup searchGroup)
    {
        SearchGroup = searchGroup;

        _resultsCollection = SearchGroup.Results.Select(source => new GlobalSearchEntityViewModel(source)).ToArray();

        ExpandSearchedItemsCommand = new Command(UpdateSearchedItemsQuantity);

        UpdateSearchedItemsQuantity();
    }

    public SearchGroup SearchGroup { get; }

    private ObservableCollection<GlobalSearchEntityViewModel> _groupItemsCollection;

    /// <summary>
    /// Коллекция объектов с результатами поиска
    /// </summary>
    public ObservableCollection<GlobalSearchEntityViewModel> GroupItemsCollection
    {
        get => _groupItemsCollection;
        private set => SetProperty(ref _groupItemsCollection, value, onChanged: UpdateActionText);
    }

    [Reactive]
    public string ActionText { get; private set; }

    private void UpdateSearchedItemsQuantity()
    {
        _expandItems = !_expandItems;

        // A null CollapsedLimit means no cap, so both states show every result.
        var newSource = !_expandItems ? _resultsCollection.Take(SearchGroup.CollapsedLimit ?? int.MaxValue) : _resultsCollection;

        GroupItemsCollection = newSource.ToObservableCollection();
    }

    private void UpdateActionText()
    {
        // This is null when CollapsedLimit is null, which makes the comparison below false and
        // clears the label. For example, 7 results with a limit of 3 gives 4, so the collapsed
        // state shows "Еще 4" and the expanded state shows "Свернуть".
        int? coll = SearchGroup.Results.Count() - SearchGroup.CollapsedLimit;

        var count = coll > 0;

        ActionText = count ? _expandItems ? HIDE_ITEMS_TEXT : string.Format(EXPAND_ITEMS_TEXT, coll) : null;
    }
}

/*
 * Holds a named group of product description view models, converting the given sequence into an
 * observable collection at construction so a list can bind to the group's items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.PpInfo
{
    public class PpInfoFavouritesGroupViewModel : BaseViewModel
    {
        public PpInfoFavouritesGroupViewModel(string name, IEnumerable<PpInfoProductDescriptionEntityViewModel> favourites)
        {
            Name = name;
            GroupItemsCollection = favourites.ToObservableCollection();
        }
        
        public string Name { get; }
        public ObservableCollection<PpInfoProductDescriptionEntityViewModel> GroupItemsCollection { get; }
    }
}

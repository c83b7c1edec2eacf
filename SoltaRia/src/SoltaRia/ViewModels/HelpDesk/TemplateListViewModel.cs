/*
 * Bindable list of template rows with a tap command; replacing CatalogCollection raises a change
 * notification, but reassigning ListItemTapped does not.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace SoltaRia.ViewModels.HelpDesk
{
    public class TemplateListViewModel : BaseViewModel
    {
        private ObservableCollection<TemplateViewModel> _catalogCollection;

        public ObservableCollection<TemplateViewModel> CatalogCollection
        {
            get {return _catalogCollection; }
            set 
            { 
                _catalogCollection = value; 
                OnPropertyChanged(nameof(CatalogCollection)); 
            }
        }

        public ICommand ListItemTapped { get; set; }
    }
}

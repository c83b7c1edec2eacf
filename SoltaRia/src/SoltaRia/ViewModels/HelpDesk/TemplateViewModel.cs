/*
 * Adapts either a CatalogModel or a Template into one row shape with a name, an id and a template
 * flag, which the catalog page uses to choose between navigating and opening a folder.
 */
using System.Windows.Input;
using DataModel.HelpDesk;

namespace SoltaRia.ViewModels.HelpDesk
{
    public class TemplateViewModel : BaseViewModel
    {
        public TemplateViewModel(CatalogModel catalogItem)
        {
            // A null catalogItem gives a null Name, a false IsTemplate and an Id of 0.
            CatalogItem = catalogItem;
            Name = catalogItem?.Name;
            IsTemplate = catalogItem?.IsTemplate ?? false;
            Id = catalogItem?.Id ?? 0;
        }

        public TemplateViewModel(Template templateItem)
        {
            Name = templateItem?.Name;
            // Template rows are always templates, so tapping them navigates. Their CatalogItem
            // stays null, which keeps them out of the local name and description filter.
            IsTemplate = true;
            Id = templateItem?.Id ?? 0;
        }
        
        public CatalogModel CatalogItem { get; }

        public ICommand TemplateTapCommand { get; set; }

        public string Name { get; }
        public bool IsTemplate { get; }
        public long Id { get; }
    }
}

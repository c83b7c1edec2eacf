using DataModel.Responses.Coworking;

namespace SoltaRia.ViewModels.Services.Coworking
{
    /// <summary>
    /// One resource type of the chosen work space, as the search form's type picker shows it.
    /// </summary>
    public class CoworkingResourceTypeItemViewModel : BaseViewModel
    {
        public CoworkingResourceTypeItemViewModel(ResourceType source)
        {
            Source = source;
        }

        public ResourceType Source { get; }

        public string Name => string.IsNullOrWhiteSpace(Source.Description) ? Source.Type : Source.Description;
    }
}

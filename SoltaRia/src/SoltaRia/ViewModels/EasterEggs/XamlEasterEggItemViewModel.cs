using SoltaRia.Definitions.DalModels;

namespace SoltaRia.ViewModels.EasterEggs
{
    /// <summary>
    /// ViewModel элемента пасхалки для отображения элемента в Xaml разметке
    /// </summary>
    public class XamlEasterEggItemViewModel : BaseEasterEggItemViewModel
    {
        /// <summary>
        /// Adds nothing to the base; the item content is shown through markup.
        /// </summary>
        public XamlEasterEggItemViewModel(EasterEggDalModel easterEggDalModel) : base(easterEggDalModel)
        {
        }
    }
}

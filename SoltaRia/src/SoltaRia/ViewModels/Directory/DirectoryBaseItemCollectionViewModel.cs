using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Directory
{
    /// <summary>
    /// Базовая ViewModel элемента в коллекции. Сортировка и разделители
    /// </summary>
    public abstract class DirectoryBaseItemCollectionViewModel : BaseMultiRowItemViewModel
    {
        /// <summary>
        /// <see cref="DataModel.Responses.Directory.BaseDirectorySearchResponse.Order"/>
        /// </summary>
        public abstract int? Order { get; }

        /// <summary>
        /// Отступы линии-разделителя (снизу) 
        /// </summary>
        public virtual Thickness SeparatorMargin => new Thickness(ItemPadding.Left, 0, IsMultiRowView ? 0 : 16, 0);

        /// <summary>
        /// Является ли текущий элемент последним в списке
        /// </summary>
        public bool IsLast { get; set; }
    }
}

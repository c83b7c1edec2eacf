/*
 * Wraps one document package response for display in a list and exposes a command the view can
 * bind to react when the package is tapped.
 */
using DataModel.Responses.UniversalGateway;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class DocumentPackageItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Нажатие на пакет документов
        /// </summary>
        public ICommand TapCommand { get; set; }

        /// <summary>
        /// The response is stored as given and cannot be replaced later.
        /// </summary>
        public DocumentPackageItemViewModel(DocumentPackageItemResponse item)
        {
            Item = item;
        }


        /// <summary>
        /// Пакет документов
        /// </summary>
        public DocumentPackageItemResponse Item { get; }
    }
}

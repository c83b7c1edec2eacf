/*
 * Describes one entry of a compliance directory list. The page type is fixed at construction,
 * while the caller assigns the tap command, texts, image and image background colour afterwards.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Services.Compliance.ItemsViewModels;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    public class ComplianceDirectoryItemViewModel : BaseViewModel
    {
        public ComplianceDirectoryItemViewModel(PageType itemPageType)
        {
            ItemPageType = itemPageType;
        }

        public PageType ItemPageType { get; }

        public ICommand DirectoryItemTapCommand { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public ImageSource Image { get; set; }

        public Color ImageBackgroundColor { get; set; }
    }
}

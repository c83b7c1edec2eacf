/*
 * Wraps one document in a package for display and formats its creation date as "day short-month
 * year". Each part of the date becomes empty when CreationDate is null.
 */
using DataModel.Responses.UniversalGateway;
using SoltaRia.Definitions.Extensions;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgPackageDocumentItemViewModel : BaseViewModel
    {
        public UgPackageDocumentItemViewModel(PackageDocumentResponse item)
        {
            Item = item;
        }


        /// <summary>
        /// Документ в пакете
        /// </summary>
        public PackageDocumentResponse Item { get; }


        /// <summary>
        /// Дата создания документа
        /// </summary>
        public string Created =>
            $"{Item.CreationDate?.Day} {Item.CreationDate?.GetMonthShortName(true)} {Item.CreationDate?.Year}";
    }
}

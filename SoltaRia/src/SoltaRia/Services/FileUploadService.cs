/*
 * Runs a fixed pipeline. SelectPickTypeAsync narrows the FilePickType flags to one source and asks
 * through the dialog service only when several remain. PickAsync turns that source into a
 * FileResult through the Xamarin.Essentials pickers. UploadFile then checks the extension, may
 * compress, checks the size and wraps the stream. The extension is checked before any stream is
 * opened, and the size is checked on the stream that will be returned, after any compression.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    /// <summary>
    /// Lets the user take a photo or pick a photo, a video or a file, as the given sources allow, and returns it
    /// as an uploaded file; null when the user cancels. Photos may be compressed; files of other extensions than
    /// the given ones, or larger than the limit, are refused with an UploadFileException.
    /// </summary>
    public class FileUploadService : IFileUploadService
    {
        /// <summary>
        /// Handed to CompressImageAsync for camera and gallery photos only.
        /// </summary>
        private const int IMAGE_COMPRESSION_RATE = 80;
        /// <summary>
        /// Label of the action sheet's cancel button; choosing it gives an answer that matches no
        /// source.
        /// </summary>
        private const string CANCEL_TEXT = "Отмена";

        private readonly IDialogService _dialogService;
        private readonly IPermissionsService _permissionsService;
        private readonly IPlatformFileManagerService _platformFileManagerService;

        public FileUploadService(IDialogService dialogService, IPermissionsService permissionsService,
            IPlatformFileManagerService platformFileManagerService)
        {
            _dialogService = dialogService;
            _permissionsService = permissionsService;
            _platformFileManagerService = platformFileManagerService;
        }

        #region -- IFileUploadService implementation --

        /// <summary>
        /// The default 20971520 is 20 * 1024 * 1024, so the size message shows 20. A null or empty
        /// extensions list accepts any file.
        /// </summary>
        public async Task<UploadedFileModel> UploadFile(FilePickType filePickType = FilePickType.Camera | FilePickType.Photo | FilePickType.Video | FilePickType.File,
            bool compressImage = true, long maxFileLength = 20971520, params string[] extensions)
        {
            var pickType = await SelectPickTypeAsync(filePickType);
            if (pickType == null)
                return null;

            var fileResult = await PickAsync(pickType.Value);
            if (fileResult == null)
                return null;

            // The extension is taken without its dot and compared ignoring case, so "scan.PDF"
            // gives "PDF" and passes a "pdf" entry. A name with no extension gives "", which fails
            // any non-empty list.
            string extension = Path.GetExtension(fileResult.FileName).TrimStart('.');
            if (!extensions.IsNullOrEmpty() && !extensions.Any(item => string.Equals(item, extension, StringComparison.OrdinalIgnoreCase)))
            {
                throw new UploadFileException($"Поддерживаются только файлы форматов: {string.Join(", ", extensions)}");
            }

            var stream = await fileResult.OpenReadAsync();
            // Videos and other files keep the stream as picked, whatever compressImage says.
            if (compressImage && pickType is FilePickType.Camera or FilePickType.Photo)
            {
                stream = await _platformFileManagerService.CompressImageAsync(stream, IMAGE_COMPRESSION_RATE);
            }

            // The limit applies after compression, so a photo picked above it can still pass. The
            // message uses integer division: a limit of 1572864 bytes shows 1.
            if (stream.Length > maxFileLength)
            {
                stream.Dispose();
                throw new UploadFileException($"Превышен максимальный размер файла - {maxFileLength / (1024 * 1024)} Мб");
            }

            // When FullPath is null the file name stands in for the path; the open stream goes to
            // the model.
            return new UploadedFileModel(fileResult.FileName, fileResult.FullPath ?? fileResult.FileName, stream);
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// One source is taken as it is; several are offered in an action sheet.
        /// </summary>
        private async Task<FilePickType?> SelectPickTypeAsync(FilePickType filePickType)
        {
            // Every declared FilePickType value whose flag is set in the argument, in
            // Enum.GetValues order.
            var pickTypes = Enum.GetValues(typeof(FilePickType))
                .Cast<FilePickType>()
                .Where(pickType => filePickType.HasFlag(pickType))
                .ToList();

            // No matching flag returns null, which ends the upload; one match is used without a
            // dialog.
            if (pickTypes.Count <= 1)
                return pickTypes.Cast<FilePickType?>().FirstOrDefault();

            var answer = await _dialogService.DisplayActionSheet(null, CANCEL_TEXT, null,
                pickTypes.Select(pickType => pickType.GetEnumDescription()).ToArray());

            // The chosen text is mapped back by description, so cancelling, or text that matches
            // nothing, gives null. If two sources share a description, the first one wins.
            return pickTypes.Cast<FilePickType?>().FirstOrDefault(pickType => pickType.Value.GetEnumDescription() == answer);
        }

        private async Task<FileResult> PickAsync(FilePickType pickType)
        {
            // Only the camera asks for a permission here; the gallery and file pickers are opened
            // directly.
            switch (pickType)
            {
                case FilePickType.Camera:
                    if (!await _permissionsService.CheckAndRequestPermissionIfNeededAsync<Permissions.Camera>())
                        throw new PermissionException("Нет доступа к камере");

                    return await MediaPicker.CapturePhotoAsync();
                case FilePickType.Photo:
                    return await MediaPicker.PickPhotoAsync();
                case FilePickType.Video:
                    return await MediaPicker.PickVideoAsync();
                default:
                    // File and any value not named above open the general file picker.
                    return await FilePicker.PickAsync();
            }
        }

        #endregion
    }
}

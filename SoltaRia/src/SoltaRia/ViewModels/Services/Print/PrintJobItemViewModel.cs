/*
 * Presents a print job from a response as a checkable file entry exposing the job's id.
 */
using SoltaRia.Definitions;
using SoltaRia.ViewModels.Common;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Print
{
    public class PrintJobItemViewModel : FilePickerViewModel
    {
        private DataModel.Responses.Print.PrintJob _source;

        public PrintJobItemViewModel(DataModel.Responses.Print.PrintJob source, bool isChecked = true)
            : base(null, null, null, null)
        {
            this._source = source;
            IsChecked = isChecked;

            File = new UploadedFileModel(_source.FileName, "remote", _source.FileLength);
        }

        public int Id => _source.Id;

        /// <summary>
        /// Reactive makes IsChecked notify on change; it starts true unless false is passed.
        /// </summary>
        [Reactive]
        public bool IsChecked { get; set; }
    }
}

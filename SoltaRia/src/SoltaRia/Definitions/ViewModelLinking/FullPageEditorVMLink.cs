/*
 * Settings for a full-page text editor: action button text and command, with optional starting
 * text, title, placeholder, file support, file button text and a custom validation. Header and
 * Description stay settable, while the rest are fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

using SoltaRia.ViewModels.Common;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class FullPageEditorVMLink
    {
        public FullPageEditorVMLink(
            string actionButtonText,
            ICommand actionButtonCommand,
            string defaultText = default,
            string pageTitle = default,
            string editorPlaceholder = default,
            bool withFiles = default,
            string fileButtonText = default,
            Func<string, IEnumerable<FilePickerViewModel>, bool> customValidation = default)
        {
            ActionButtonText = actionButtonText;
            ActionButtonCommand = actionButtonCommand;
            DefaultText = defaultText;
            PageTitle = pageTitle;
            EditorPlaceholder = editorPlaceholder;
            WithFiles = withFiles;
            FileButtonText = fileButtonText;
            CustomValidation = customValidation;
        }

        /// <summary>
        /// Defaults to a function returning an empty sequence, so callers can invoke it without a
        /// null check; it can be replaced.
        /// </summary>
        public Func<IEnumerable<FilePickerViewModel>> GetPickedFiles { get; set; } = () => Enumerable.Empty<FilePickerViewModel>();

        public string PageTitle { get; }

        public string EditorPlaceholder { get; }

        public bool WithFiles { get; }

        public string FileButtonText { get; }

        public ICommand ActionButtonCommand { get; }

        public string ActionButtonText { get; }

        public string Header { get; set; }

        public string DefaultText { get; }

        public string Description { get; set; }

        /// <summary>
        /// Takes a string and the picked file view models and returns a bool; null when not given.
        /// </summary>
        public Func<string, IEnumerable<FilePickerViewModel>, bool> CustomValidation { get; }
    }
}

/*
 * Abstract base for picker field view models, holding a header and placeholder fixed at
 * construction plus a tap command that subclasses or callers assign.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Common.ModernPicker.ModernPickerFields
{
    public abstract class BaseModernPickerFieldViewModel : BaseViewModel
    {
        #region ..  Constructors  ..
        protected BaseModernPickerFieldViewModel(string header,
                                                 string placeholder)
        {
            Header = header;
            Placeholder = placeholder;
        } 
        #endregion

        #region ..  Public Properties ..
        /// <summary>
        /// No command is created here; it stays null until a subclass or caller assigns one.
        /// </summary>
        public ICommand TapCommand { get; set; }

        public string Header { get; }
        public string Placeholder { get; }
        #endregion
    }
}

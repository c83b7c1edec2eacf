/*
 * Holds one checkbox option's title and checked state, and gives the view an icon colour map that
 * follows that state.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Services.NewRequest
{
    public class CheckboxFieldValueViewModel : BaseViewModel
    {
        private bool _checked;

        public ICommand ToggleCommand { get; set; }

        public CheckboxFieldValueViewModel(string title)
        {
            this.Title = title;
        }

        public string Title { get; }

        public bool Checked
        {
            get => this._checked;
            set
            {
                this._checked = value;
                this.OnPropertyChanged(nameof(Checked));
                this.OnPropertyChanged(nameof(IconReplaceStringMap));
            }
        }

        /// <summary>
        /// Swaps the icon's white fill for the CherryRed hex when checked, or the PaleBlue hex
        /// otherwise. A new dictionary is built on every read, so the view only picks up the new
        /// colour through the change notice raised in the Checked setter.
        /// </summary>
        public Dictionary<string, string> IconReplaceStringMap => new Dictionary<string, string>() { { "fill=\"#FFFFFF\"", $"fill=\"{(this._checked ? AppColor.CherryRed : AppColor.PaleBlue).GetHex()}\"" } };
    }
}

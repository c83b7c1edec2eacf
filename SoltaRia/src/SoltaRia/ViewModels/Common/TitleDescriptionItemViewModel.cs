/*
 * Describes one row with an optional icon, either a plain Title or a FormattedTitle, an optional
 * description, and an optional tap command with a parameter. Each constructor sets only one of the
 * two title forms. IsExpanded is the only property marked Reactive for change notifications.
 */
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class TitleDescriptionItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Passing null as the icon selects the (ImageSource, string, string) constructor, so only
        /// Title is set and TapCommand stays null.
        /// </summary>
        public TitleDescriptionItemViewModel(string title, string description = null) : this(null, title, description)
        {
        }

        /// <summary>
        /// Resolves to the four-argument constructor with no tap command, which sets FormattedTitle
        /// and leaves Title null.
        /// </summary>
        public TitleDescriptionItemViewModel(FormattedString formattedTitle, string description = null) : this(null, formattedTitle, description)
        {
        }

        public TitleDescriptionItemViewModel(ImageSource icon, FormattedString formattedTitle, ICommand tapCommand = null) : this(icon, formattedTitle, null, tapCommand)
        {
        }

        public TitleDescriptionItemViewModel(ImageSource icon, string title, string description = null)
        {
            Icon = icon;
            Title = title;
            Description = description;
        }

        /// <summary>
        /// This is the only constructor that sets TapCommand; the plain-string constructor leaves
        /// it null.
        /// </summary>
        public TitleDescriptionItemViewModel(ImageSource icon, FormattedString formattedTitle, string description = null, ICommand tapCommand = null)
        {
            Icon = icon;
            FormattedTitle = formattedTitle;
            Description = description;
            TapCommand = tapCommand;
        }

        public string Title { get; }

        public FormattedString FormattedTitle { get; }

        public string Description { get; }

        public ImageSource Icon { get; }

        /// <summary>
        /// Background of the item's badge; null leaves the default.
        /// </summary>
        public Color? BackgroundColor { get; set; }

        public ICommand TapCommand { get; set; }

        public object TapCommandParameter { get; set; }

        [Reactive]
        public bool IsExpanded { get; set; }
    }
}

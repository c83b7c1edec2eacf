/*
 * Item model for a show-all list. The title text is stored as Value, and the constructor overload
 * chosen decides whether a description, an image or a tap command is set. Each constructor chains
 * to the title-only one. The generic subclass mirrors every overload and adds a typed Parameter
 * carried with the item.
 */
using SoltaRia.Definitions.Enums;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class ShowAllItemViewModel : BaseViewModel
    {
        public ShowAllItemViewModel(string title)
        {
            // The title argument is exposed as Value, not as a Title property.
            Value = title;
        }

        public ShowAllItemViewModel(string title, ICommand tapCommand) : this(title)
        {
            TapCommand = tapCommand;
        }

        public ShowAllItemViewModel(string title, string description) : this(title)
        {
            Description = description;
        }

        public ShowAllItemViewModel(string title, string description, ImageSource imageSource) : this(title, description)
        {
            Image = imageSource;
        }

        public string Value { get; }
        public string Description { get; }
        /// <summary>
        /// Unlike the other members, TapCommand has a public setter, so it can be attached or
        /// replaced after construction.
        /// </summary>
        public ICommand TapCommand { get; set; }
        public ImageSource Image { get; }
    }

    /// <summary>
    /// Same item with a typed Parameter stored beside the display data; each constructor forwards
    /// the display arguments to the matching base overload.
    /// </summary>
    public class ShowAllItemViewModel<TParameter> : ShowAllItemViewModel
    {
        public ShowAllItemViewModel(TParameter parameter, string title) : base(title)
        {
            Parameter = parameter;
        }

        public ShowAllItemViewModel(TParameter parameter, string title, ICommand tapCommand) : base(title, tapCommand)
        {
            Parameter = parameter;
        }

        public ShowAllItemViewModel(TParameter parameter, string title, string description) : base(title, description)
        {
            Parameter = parameter;
        }

        public ShowAllItemViewModel(TParameter parameter, string title, string description, ImageSource imageSource) : base(title, description, imageSource)
        {
            Parameter = parameter;
        }

        public TParameter Parameter { get; }
    }
}

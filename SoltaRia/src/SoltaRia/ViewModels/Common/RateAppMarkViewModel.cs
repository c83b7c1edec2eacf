/*
 * One mark in the rating row. It holds the tap command shared by all marks and an IsSelected flag.
 * Its image transformations are derived from that flag.
 */
using System.Collections.Generic;
using System.Windows.Input;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using Xamarin.Forms.Internals;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Common
{
    public class RateAppMarkViewModel : BaseViewModel
    {
        private bool _isSelected;
        
        public ICommand TapCommand { get; }

        public RateAppMarkViewModel(ICommand tapCommand)
        {
            TapCommand = tapCommand;
        }

        /// <summary>
        /// The setter also raises ImageTransformations, because that list is computed from the
        /// flag.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
                OnPropertyChanged(nameof(ImageTransformations));
            }
        }

        /// <summary>
        /// A selected mark gets no transformation; an unselected one is tinted with a solid
        /// PaleBlue colour. A new list is built on each read.
        /// </summary>
        public List<ITransformation> ImageTransformations => _isSelected
            ? new List<ITransformation>()
            : new List<ITransformation>
            {
                new TintTransformation { EnableSolidColor = true, HexColor = AppColor.PaleBlue.GetHex() }
            };
    }
}

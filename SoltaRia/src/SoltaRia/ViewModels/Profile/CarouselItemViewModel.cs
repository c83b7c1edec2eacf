/*
 * Holds one slide of the offline-mode carousel for binding. The constructor copies name, text, dot
 * color, image, dot opacity and dot width from a CarouselItemModel into the matching properties.
 * Every setter stores the value and raises OnPropertyChanged. The CarouselItem property is not set
 * by the constructor and stays null until assigned.
 */
using SoltaRia.Definitions.Models;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Profile
{
    /// <summary>
    /// Модель слайда страницы оффлайн режима
    /// </summary>
    public partial class CarouselItemViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Backing fields for the notifying properties below; they are written only through the
        /// property setters.
        /// </summary>
        private string _titleText;
        private string _slideText;
        private Color _dotColor;
        private int _dotWidth;
        private double _dotOpacity;
        private ImageSource _imageSrc;

        #endregion

        #region Constructors
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="carouselItem"></param>
        public CarouselItemViewModel(CarouselItemModel carouselItem)
        {
            // carouselItem is dereferenced directly, so a null argument throws here; Name maps to
            // TitleText and Text maps to SlideText, while the other four keep their names.
            TitleText = carouselItem.Name;
            SlideText = carouselItem.Text;
            DotColor = carouselItem.DotColor;
            ImageSrc = carouselItem.ImageSrc;
            DotOpacity = carouselItem.DotOpacity;
            DotWidth = carouselItem.DotWidth;
        }

        #endregion
        

        #region Properties
        /// <summary>
        /// Модель слайда
        /// </summary>
        public CarouselItemModel CarouselItem { get; set; }
        
        /// <summary>
        /// Заголовок слайда
        /// </summary>
        public string TitleText { 
            get => _titleText;
            set { 
                // The value is stored before the notification, so listeners reading TitleText see
                // the new value; there is no equality check, so assigning the same value still
                // notifies.
                _titleText = value;
                OnPropertyChanged(nameof(TitleText));
            } 
        }
        
        /// <summary>
        /// Видимость точки
        /// </summary>
        public double DotOpacity { 
            get => _dotOpacity;
            set { 
                _dotOpacity = value;
                OnPropertyChanged(nameof(DotOpacity));
            } 
        }
        
        /// <summary>
        /// Ширина точки
        /// </summary>
        public  int DotWidth{ 
            get => _dotWidth;
            set { 
                _dotWidth = value;
                OnPropertyChanged(nameof(DotWidth));
            } 
        }
        
        /// <summary>
        /// Текст слайда
        /// </summary>
        public string SlideText { 
            get => _slideText;
            set { 
                _slideText = value;
                OnPropertyChanged(nameof(SlideText));
            } 
        }
        
        /// <summary>
        /// Цвет точки
        /// </summary>
        public Color DotColor { 
            get => _dotColor;
            set { 
                _dotColor = value;
                OnPropertyChanged(nameof(DotColor));
            } 
        }
        
        /// <summary>
        /// Иконка
        /// </summary>
        public ImageSource ImageSrc { 
            get => _imageSrc;
            set { 
                _imageSrc = value;
                OnPropertyChanged(nameof(ImageSrc));
            } 
        }
        
        #endregion
    }
}

/*
 * A content view exposing a bindable Image property for a service icon; it has no change handler,
 * so setting the property only stores the value.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// Описывает иконку сервиса
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceIconView : ContentView
    {
        /// <summary>
        /// Привязывает картинку
        /// </summary>
        public static readonly BindableProperty ImageProperty
            = BindableProperty.Create(nameof(Image), typeof(ImageSource), typeof(ServiceIconView));

        /// <summary>
        /// <see cref="ImageProperty"/>
        /// </summary>
        public ImageSource Image
        {
            // Defaults to null, since no default value is passed to BindableProperty.Create.
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        /// <summary>
        /// ctor
        /// </summary>
        public ServiceIconView()
        {
            InitializeComponent();
        }
    }
}

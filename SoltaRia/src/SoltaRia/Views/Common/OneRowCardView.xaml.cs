/*
 * A reusable card whose image, title and formatted data are bindable properties, plus an optional
 * tap command wired to the tapBlock element. The constructor points the child elements at the
 * view, so outside callers bind to the card's properties while the card itself keeps its parent's
 * binding context.
 */
using System.Windows.Input;
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamEffects;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneRowCardView : ContentView
    {
        public static BindableProperty ImageProperty =
            BindableProperty.Create(nameof(Image), typeof(ImageSource), typeof(OneRowCardView));

        public static BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(OneRowCardView));

        public static BindableProperty DataFormattedProperty =
            BindableProperty.Create(nameof(DataFormatted), typeof(FormattedString), typeof(OneRowCardView));

        /// <summary>
        /// Each change re-attaches the command to tapBlock through XamEffects. A null command
        /// clears the tap and resets the ripple to Color.Default, so the card shows no touch
        /// feedback.
        /// </summary>
        public static BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(OneRowCardView), propertyChanged: (sender, oldValue, newValue) =>
            {
                if (sender is not OneRowCardView view) return;

                Commands.SetTap(view.tapBlock, newValue as ICommand);
                // The command receives this card view itself as its parameter, not the card's
                // binding context.
                Commands.SetTapParameter(view.tapBlock, view);
                TouchEffect.SetColor(view.tapBlock, newValue is ICommand ? AppColor.RippleEffectBlack : Color.Default);
            });

        public OneRowCardView()
        {
            InitializeComponent();
            
            // Only the children get this view as their context, so their bindings resolve against
            // the card's properties.
            image.BindingContext    = this;
            title.BindingContext    = this;
            data.BindingContext     = this;
        }
        
        public ImageSource Image
        {
            get => (ImageSource) GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public FormattedString DataFormatted
        {
            get => (FormattedString) GetValue(DataFormattedProperty);
            set => SetValue(DataFormattedProperty, value);
        }
        
        public ICommand TapCommand
        {
            get => (ICommand) GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }
    }
}

/*
 * Makes a tappable file entry whose inner padding, file name and tap behaviour are set through
 * bindable properties. Change handlers push InnerPadding onto the inner content element and attach
 * the command and its parameter as XamEffects tap commands with a ripple colour. Command and
 * parameter may be set in either order, since each handler reads the other's current value.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamEffects;

namespace SoltaRia.Views.Services.Compliance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComplianceDownloadFileView : ContentView
    {

        public static readonly BindableProperty InnerPaddingProperty =
            BindableProperty.Create(nameof(InnerPadding),
                typeof(Thickness),
                typeof(ComplianceDownloadFileView),
                propertyChanged: (sender, oldValue, newValue) =>
                {
                    // Handlers run only when the value changes, so the inner element keeps its own
                    // padding until InnerPadding is set.
                    if(sender is ComplianceDownloadFileView control)
                    {
                        if(newValue is Thickness padding)
                        {
                            control.content.Padding = padding;
                        }
                    }
                });

        public static readonly BindableProperty FilenameProperty =
            BindableProperty.Create(nameof(Filename),
                typeof(string),
                typeof(ComplianceDownloadFileView));

        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand),
                typeof(System.Windows.Input.ICommand),
                typeof(ComplianceDownloadFileView),
                propertyChanged: (sender, oldValue, newValue) =>
                {
                    if (sender is ComplianceDownloadFileView control)
                    {
                        // Also copies the current parameter, because the parameter handler skips
                        // its update while no command is attached.
                        Commands.SetTap(control, newValue as System.Windows.Input.ICommand);
                        Commands.SetTapParameter(control, control.TapCommandParameter);

                        // A null command also turns the ripple back to the default colour, so an
                        // inactive entry gives no tap feedback.
                        TouchEffect.SetColor(control, newValue is System.Windows.Input.ICommand ? AppColor.RippleEffectBlack : Color.Default);
                    }
                });

        public static readonly BindableProperty TapCommandParameterProperty =
            BindableProperty.Create(nameof(TapCommandParameter),
                typeof(object),
                typeof(ComplianceDownloadFileView),
                propertyChanged: (sender, oldValue, newValue) =>
                {
                    if (sender is ComplianceDownloadFileView control)
                    {
                        // Before a command exists, the parameter is only stored; the TapCommand
                        // handler applies it later.
                        if (Commands.GetTap(control) != null)
                        {
                            Commands.SetTapParameter(control, newValue);
                        }
                    }
                });

        public Thickness InnerPadding
        {
            get => (Thickness)GetValue(InnerPaddingProperty);
            set => SetValue(InnerPaddingProperty, value);
        }

        public string Filename
        {
            get => (string)GetValue(FilenameProperty);
            set => SetValue(FilenameProperty, value);
        }

        public System.Windows.Input.ICommand TapCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public object TapCommandParameter
        {
            get => GetValue(TapCommandParameterProperty);
            set => SetValue(TapCommandParameterProperty, value);
        }

        public ComplianceDownloadFileView()
        {
            InitializeComponent();

            // Points the file-name element's bindings at this control, so it can bind to Filename
            // whatever context the page gives the view.
            fileName.BindingContext = this;
        }
    }
}

using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.ServiceDesk;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class ServiceDeskApplicationDetailPage : BasePage
    {
        #region Actions

        private static DataTemplate CreateActionItemTemplate()
        {
            // The factory runs once per realized item, so each row gets its own label, touch
            // effect and bindings rather than sharing views.
            return new DataTemplate( () =>
            {
                var actionLabel = new Label
                {
                    TextColor = AppColor.DeepSkyBlue,
                    FontSize = AppFontSize.Body,
                    FontFamily = AppFontFamily.OBMENOSansMedium
                };
                actionLabel.SetBinding( Label.TextProperty, "Action.Label" );

                var actionContentView = new ContentView
                {
                    Padding = new Thickness( 16 ),
                    Content = actionLabel
                };
                TouchEffect.SetNativeAnimation( actionContentView, true );
                // The item's own binding context is the action item, which has no command, so the
                // command is found on the nearest ancestor whose binding context is the detail
                // view model.
                actionContentView.SetBinding(
                    TouchEffect.CommandProperty,
                    new Binding(
                        "ActionTapCommand",
                        source: new RelativeBindingSource( RelativeBindingSourceMode.FindAncestorBindingContext, typeof( ServiceDeskApplicationDetailViewModel ) )
                    )
                );
                // "." passes the whole bound item, not just its label, to the command.
                actionContentView.SetBinding( TouchEffect.CommandParameterProperty, "." );

                var actionStackLayout = new StackLayout { Spacing = 0 };
                actionStackLayout.Children.Add( actionContentView );
                // A 1-unit BoxView draws the separator under each row; Spacing 0 keeps it flush.
                actionStackLayout.Children.Add( new BoxView { HeightRequest = 1, Color = AppColor.PaleBlue } );
                return actionStackLayout;
            } );
        }

        #endregion
    }
}

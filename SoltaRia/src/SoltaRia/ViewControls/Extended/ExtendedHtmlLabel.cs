using System.Windows.Input;
using LabelHtml.Forms.Plugin.Abstractions;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// An HTML label whose tapped links go to NavigatingCommand (with the WebNavigatingEventArgs) instead of the
    /// default handling. Without a command links are handled as usual.
    /// </summary>
    public class ExtendedHtmlLabel : HtmlLabel
    {
        public static readonly BindableProperty NavigatingCommandProperty = BindableProperty.Create(
            nameof(NavigatingCommand), typeof(ICommand), typeof(ExtendedHtmlLabel));

        public ExtendedHtmlLabel()
        {
            Navigating += (sender, args) =>
            {
                if (NavigatingCommand is null)
                    return;

                args.Cancel = true;
                if (NavigatingCommand.CanExecute(args))
                    NavigatingCommand.Execute(args);
            };
        }

        public ICommand NavigatingCommand
        {
            get => (ICommand)GetValue(NavigatingCommandProperty);
            set => SetValue(NavigatingCommandProperty, value);
        }
    }
}

/*
 * Forwards each Scrolled event of the collection view to the bindable ScrollCommand. The scroll
 * event arguments are passed as the parameter, so a view model can react to offsets and visible
 * items.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A collection view that also runs ScrollCommand (with the ItemsViewScrolledEventArgs) when scrolled.
    /// </summary>
    public class BaseCollectionView : CollectionView
    {
        public static readonly BindableProperty ScrollCommandProperty = BindableProperty.Create(
            nameof(ScrollCommand), typeof(ICommand), typeof(BaseCollectionView));

        public BaseCollectionView()
        {
            Scrolled += (sender, args) =>
            {
                // Nothing runs when no command is bound or CanExecute refuses these args.
                if (ScrollCommand?.CanExecute(args) == true)
                    ScrollCommand.Execute(args);
            };
        }

        public ICommand ScrollCommand
        {
            get => (ICommand)GetValue(ScrollCommandProperty);
            set => SetValue(ScrollCommandProperty, value);
        }
    }
}

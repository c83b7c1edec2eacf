using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.State;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// The view of the no-internet state; its button runs RetryCommand.
    /// </summary>
    public class NoConnectionView : BasePageStateView
    {
        /// <summary>
        /// Each change is copied into the inherited ButtonCommand, so binding RetryCommand alone
        /// wires the retry button. A null value leaves the button without a command.
        /// </summary>
        public static readonly BindableProperty RetryCommandProperty = BindableProperty.Create(
            nameof(RetryCommand), typeof(ICommand), typeof(NoConnectionView),
            propertyChanged: (b, o, n) => ((NoConnectionView)b).ButtonCommand = (ICommand)n);

        public NoConnectionView()
        {
            PageState = PageStateType.NoInternet;
        }

        public ICommand RetryCommand
        {
            get => (ICommand)GetValue(RetryCommandProperty);
            set => SetValue(RetryCommandProperty, value);
        }
    }
}

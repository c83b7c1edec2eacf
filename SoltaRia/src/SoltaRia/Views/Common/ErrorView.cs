/*
 * Specialises the shared page-state view for the application-error state and exposes its button as
 * a bindable RetryCommand.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.State;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// The view of the error state; its button runs RetryCommand.
    /// </summary>
    public class ErrorView : BasePageStateView
    {
        /// <summary>
        /// The command is forwarded to the base ButtonCommand only when it changes, so until
        /// RetryCommand is set the button keeps whatever ButtonCommand the base holds.
        /// </summary>
        public static readonly BindableProperty RetryCommandProperty = BindableProperty.Create(
            nameof(RetryCommand), typeof(ICommand), typeof(ErrorView),
            propertyChanged: (b, o, n) => ((ErrorView)b).ButtonCommand = (ICommand)n);

        public ErrorView()
        {
            PageState = PageStateType.AppError;
        }

        public ICommand RetryCommand
        {
            get => (ICommand)GetValue(RetryCommandProperty);
            set => SetValue(RetryCommandProperty, value);
        }
    }
}

using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.State;
using Xamarin.Forms;

namespace SoltaRia.Views.Common
{
    /// <summary>
    /// The view of the no-data state; its button runs RetryCommand.
    /// </summary>
    public class NoDataView : BasePageStateView
    {
        /// <summary>
        /// Each change is copied into the inherited ButtonCommand, so binding RetryCommand alone
        /// wires the button. A null value leaves the button without a command.
        /// </summary>
        public static readonly BindableProperty RetryCommandProperty = BindableProperty.Create(
            nameof(RetryCommand), typeof(ICommand), typeof(NoDataView),
            propertyChanged: (b, o, n) => ((NoDataView)b).ButtonCommand = (ICommand)n);

        public NoDataView()
        {
            PageState = PageStateType.NoData;
        }

        public ICommand RetryCommand
        {
            get => (ICommand)GetValue(RetryCommandProperty);
            set => SetValue(RetryCommandProperty, value);
        }
    }
}

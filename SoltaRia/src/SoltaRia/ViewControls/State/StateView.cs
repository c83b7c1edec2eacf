using System;
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.State
{
    /// <summary>
    /// A page-state view that a StateLayout shows when its State is the state named by StateKey (a
    /// PageStateType name); its button runs Command.
    /// </summary>
    public class StateView : BasePageStateView
    {
        public static readonly BindableProperty StateKeyProperty = BindableProperty.Create(
            nameof(StateKey), typeof(string), typeof(StateView),
            propertyChanged: (b, o, n) =>
            {
                if (Enum.TryParse((string)n, out PageStateType state))
                    ((StateView)b).PageState = state;
            });

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(StateView),
            propertyChanged: (b, o, n) => ((StateView)b).ButtonCommand = (ICommand)n);

        public string StateKey
        {
            get => (string)GetValue(StateKeyProperty);
            set => SetValue(StateKeyProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// True when StateKey names the given state.
        /// </summary>
        public bool IsFor(PageStateType state) => Enum.TryParse(StateKey, out PageStateType key) && key == state;
    }
}

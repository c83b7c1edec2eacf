using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// A switch that runs Command (with the new state) when toggled. With IsClickable false the user cannot
    /// toggle it; its state then follows only its binding.
    /// </summary>
    public class BaseSwitch : Switch
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(BaseSwitch));

        public static readonly BindableProperty IsClickableProperty = BindableProperty.Create(
            nameof(IsClickable), typeof(bool), typeof(BaseSwitch), true,
            propertyChanged: (b, o, n) => ((BaseSwitch)b).InputTransparent = !(bool)n);

        public BaseSwitch()
        {
            OnColor = AppColor.Blue;
            Toggled += (sender, args) =>
            {
                if (Command?.CanExecute(args.Value) == true)
                    Command.Execute(args.Value);
            };
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public bool IsClickable
        {
            get => (bool)GetValue(IsClickableProperty);
            set => SetValue(IsClickableProperty, value);
        }
    }
}

using System.Windows.Input;

using ReactiveUI.Fody.Helpers;

using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
    /// <summary>
    /// One request status with its colour in the status checkbox list; a tap toggles IsChecked.
    /// </summary>
    public class ServiceDeskStatusItemViewModel : BaseViewModel
    {
        public ServiceDeskStatusItemViewModel(string name, Color color)
        {
            Value = name;
            StatusColor = color;
            TapCommand = new Command(() => IsChecked = !IsChecked);
        }

        public string Value { get; }

        public Color StatusColor { get; }

        [Reactive] public bool IsChecked { get; set; }

        public ICommand TapCommand { get; }
    }
}

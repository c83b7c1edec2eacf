/*
 * Shows a popup message with one action button and reports through a task whether the user
 * accepted it. Tapping the button completes the task with true and pops the popup; a background
 * tap or the back button completes it with false. Callers can await Familiarization.Task.
 */
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;

namespace SoltaRia.Views.Common
{
    public partial class CustomDisplayAlert : PopupPage
    {
        public TaskCompletionSource<bool> Familiarization { get; } = new TaskCompletionSource<bool>();

        public CustomDisplayAlert(string textLabel, string buttonText = null)
        {
            InitializeComponent();

            TextLabel.Text = textLabel;

            // A null buttonText keeps whatever text the markup gives the button.
            if (buttonText != null)
            {
                ButtonLabel.Text = buttonText;
            }

            XamEffects.Commands.SetTap(actionButton, new Xamarin.Forms.Command(() => {
                Familiarize(true);
                Navigation.PopPopupAsync();
            }));

            BackgroundClicked += CustomDisplayAlert_BackgroundClicked;
        }

        protected override bool OnBackButtonPressed()
        {
            Familiarize(false);

            return base.OnBackButtonPressed();
        }

        private async void CustomDisplayAlert_BackgroundClicked(object sender, EventArgs e)
        {
            Familiarize(false);
            await Navigation.PopPopupAsync();
        }

        private void Familiarize(bool isFamiliarized)
        {
            // TrySetResult makes the first outcome final, so a later tap or back press is ignored
            // instead of throwing.
            Familiarization.TrySetResult(isFamiliarized);
        }
    }
}

/*
 * Keeps the slider in step with playback through the bound Progress, but stops while the user
 * drags so the thumb follows the finger. On release it hands the chosen position to the seek
 * command.
 */
using System.Windows.Input;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// The progress bar of an audio player: shows Progress (0–1) and, when the user drags the thumb and lets
    /// go, runs SeekAudioCommand with a SeekAudioEventArgs for Audio at the new progress.
    /// </summary>
    public class BaseAudioProgressView : Slider
    {
        /// <summary>
        /// True from DragStarted to DragCompleted. While it is set, incoming Progress values are
        /// ignored, and they are not replayed after the drag.
        /// </summary>
        private bool _isDragging;

        public static readonly BindableProperty ProgressProperty = BindableProperty.Create(
            nameof(Progress), typeof(double), typeof(BaseAudioProgressView), 0d,
            propertyChanged: (b, o, n) =>
            {
                var view = (BaseAudioProgressView)b;
                if (!view._isDragging)
                    view.Value = (double)n;
            });

        public static readonly BindableProperty SeekAudioCommandProperty = BindableProperty.Create(
            nameof(SeekAudioCommand), typeof(ICommand), typeof(BaseAudioProgressView));

        public static readonly BindableProperty AudioProperty = BindableProperty.Create(
            nameof(Audio), typeof(IAudio), typeof(BaseAudioProgressView));

        public BaseAudioProgressView()
        {
            // The 0–1 range matches Progress, so releasing the thumb at a quarter of the bar seeks
            // with 0.25.
            Minimum = 0;
            Maximum = 1;
            DragStarted += (sender, args) => _isDragging = true;
            DragCompleted += (sender, args) =>
            {
                _isDragging = false;
                // Without Audio the drag only moves the thumb: no seek runs, and the thumb stays
                // there until the next Progress change.
                if (Audio == null)
                    return;

                var seekArgs = new SeekAudioEventArgs(Value, Audio);
                // Runs only when a command is bound and its CanExecute accepts these arguments.
                if (SeekAudioCommand?.CanExecute(seekArgs) == true)
                    SeekAudioCommand.Execute(seekArgs);
            };
        }

        public double Progress
        {
            get => (double)GetValue(ProgressProperty);
            set => SetValue(ProgressProperty, value);
        }

        public ICommand SeekAudioCommand
        {
            get => (ICommand)GetValue(SeekAudioCommandProperty);
            set => SetValue(SeekAudioCommandProperty, value);
        }

        public IAudio Audio
        {
            get => (IAudio)GetValue(AudioProperty);
            set => SetValue(AudioProperty, value);
        }
    }
}

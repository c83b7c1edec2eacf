/*
 * Exposes an audio player control's state and actions as bindable properties so a page's view
 * model can drive it. Playback state (Duration, Position, Progress, IsPlaying) and the audio item
 * flow in, while play, download and seek actions are supplied as commands with optional
 * parameters. The class holds no logic of its own: each property only stores and reads its value
 * through the BindableProperty registered for it.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.ViewControls.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseAudioPlayer : BaseFrame
    {
        /// <summary>
        /// Every property here is registered with BindingMode.OneWay as its default, so a binding
        /// without an explicit mode carries values from the view model into the control but not
        /// back.
        /// </summary>
        public static readonly BindableProperty DurationProperty =
            BindableProperty.Create(nameof(Duration), typeof(TimeSpan), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(TimeSpan), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        public static readonly BindableProperty ProgressProperty =
            BindableProperty.Create(nameof(Progress), typeof(double), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        public static readonly BindableProperty DownloadAudioCommandProperty =
            BindableProperty.Create(nameof(DownloadAudioCommand), typeof(ICommand), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        public static readonly BindableProperty PlayAudioCommandProperty =
            BindableProperty.Create(nameof(PlayAudioCommand), typeof(ICommand), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        /// <summary>
        /// Parameters are separate from their commands so the same command can be bound with
        /// different arguments; they are typed object and stored without any cast.
        /// </summary>
        public static readonly BindableProperty PlayAudioCommandParameterProperty =
            BindableProperty.Create(nameof(PlayAudioCommandParameter), typeof(object), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        public static readonly BindableProperty DownloadAudioCommandParameterProperty =
            BindableProperty.Create(nameof(DownloadAudioCommandParameter), typeof(object), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        /// <summary>
        /// Seek has no companion parameter property, unlike play and download.
        /// </summary>
        public static readonly BindableProperty SeekAudioCommandProperty =
            BindableProperty.Create(nameof(SeekAudioCommand), typeof(ICommand), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        /// <summary>
        /// Typed by the IAudio interface, so any implementation of it can be bound here.
        /// </summary>
        public static readonly BindableProperty AudioProperty =
            BindableProperty.Create(nameof(Audio), typeof(Definitions.Interfaces.IAudio), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        public static readonly BindableProperty IsPlayingProperty =
            BindableProperty.Create(nameof(IsPlaying), typeof(bool), typeof(BaseAudioPlayer), null, BindingMode.OneWay);


        public BaseAudioPlayer()
        {
            // Builds the control's visual tree from its XAML, which the XamlCompilation attribute
            // compiles at build time; child elements exist only after this call.
            InitializeComponent();
        }

        public ICommand PlayAudioCommand
        {
            // The cast also passes when nothing is bound, since the default is null and ICommand
            // is a reference type.
            get => (ICommand)GetValue(PlayAudioCommandProperty);
            set => SetValue(PlayAudioCommandProperty, value);
        }

        public object PlayAudioCommandParameter
        {
            get => GetValue(PlayAudioCommandParameterProperty);
            set => SetValue(PlayAudioCommandParameterProperty, value);
        }

        public ICommand SeekAudioCommand
        {
            get => (ICommand)GetValue(SeekAudioCommandProperty);
            set => SetValue(SeekAudioCommandProperty, value);
        }

        public Definitions.Interfaces.IAudio Audio
        {
            get => (Definitions.Interfaces.IAudio)GetValue(AudioProperty);
            set => SetValue(AudioProperty, value);
        }

        public ICommand DownloadAudioCommand
        {
            get => (ICommand)GetValue(DownloadAudioCommandProperty);
            set => SetValue(DownloadAudioCommandProperty, value);
        }

        public object DownloadAudioCommandParameter
        {
            get => GetValue(DownloadAudioCommandParameterProperty);
            set => SetValue(DownloadAudioCommandParameterProperty, value);
        }

        public bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            set => SetValue(IsPlayingProperty, value);
        }

        /// <summary>
        /// No range is enforced here; any double set is stored as is.
        /// </summary>
        public double Progress
        {
            get => (double)GetValue(ProgressProperty);
            set => SetValue(ProgressProperty, value);
        }

        public TimeSpan Position
        {
            // Position and Duration are independent values; nothing in this class keeps Position
            // within Duration or derives Progress from them.
            get => (TimeSpan)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        public TimeSpan Duration
        {
            get => (TimeSpan)GetValue(DurationProperty);
            set => SetValue(DurationProperty, value);
        }
    }
}

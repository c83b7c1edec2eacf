/*
 * Spins the element named spinner in a loop while the view is visible, running and loaded. A
 * LifecycleEffect records load state, and load, unload and changes to IsVisible or IsRunning all
 * call UpdateAnimationState, which starts a loop only when none is flagged as playing. The loop
 * rechecks the conditions after each turn and clears the flag when it stops, so a later trigger
 * can start it again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.ViewControls.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseActivityIndicator : ContentView
    {
        private bool _isViewLoaded;
        private bool _isAnimationPlaying;

        #region BindableProperty

        public static readonly BindableProperty IsRunningProperty = BindableProperty.Create(
            nameof(IsRunning),
            typeof(bool),
            typeof(BaseActivityIndicator),
            defaultBindingMode: BindingMode.TwoWay,
            defaultValue: true);
        
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(
            nameof(Color),
            typeof(Color),
            typeof(BaseActivityIndicator),
            defaultBindingMode: BindingMode.TwoWay,
            defaultValue: AppColor.CherryRed);

        public bool IsRunning
        {
            get => (bool)GetValue(IsRunningProperty);
            set => SetValue(IsRunningProperty, value);
        }
        
        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        #endregion
        
        #region Computed properties

        /// <summary>
        /// All three must hold; for example, IsRunning true before the Loaded event still gives no
        /// animation.
        /// </summary>
        private bool ShouldPlayAnimation => IsVisible && IsRunning && _isViewLoaded;

        #endregion
        
        public BaseActivityIndicator()
        {
            InitializeComponent();

            var lifecycleEffect = new LifecycleEffect();
            
            lifecycleEffect.Loaded += (_, __) =>
            {
                _isViewLoaded = true;
                UpdateAnimationState();
            };

            lifecycleEffect.Unloaded += (_, __) =>
            {
                _isViewLoaded = false;
                UpdateAnimationState();
            };
            
            Effects.Add(lifecycleEffect);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsVisible) || propertyName == nameof(IsRunning))
            {
                UpdateAnimationState();
            }
        }

        private void UpdateAnimationState()
        {
            // The flag stops each trigger from starting a second concurrent loop.
            if (ShouldPlayAnimation && !_isAnimationPlaying)
            {
                StartAnimation();
            }
        }

        private void StartAnimation()
        {
            // Set before the task starts so calls arriving meanwhile see a loop as already
            // playing.
            _isAnimationPlaying = true;
            
            Task.Run(async () =>
            {
                while (ShouldPlayAnimation)
                {
                    await spinner.RotateTo(360, 600);
                    // Snapping back to 0 in zero time lets the next RotateTo(360) turn a full
                    // circle again.
                    await spinner.RotateTo(0, 0);
                }
                
                // Cleared after exit so a later UpdateAnimationState can restart the loop.
                _isAnimationPlaying = false;
            });
        }
    }
}

/*
 * Attaches a shared gesture effect to a view when any of six ICommand attached properties is set
 * on it. Each property stores its command on the view, and the Get accessors read it back. All six
 * share one change callback, which adds at most one TapGestureEffect to a View's Effects no matter
 * how many commands are set. The effect itself is a routing effect whose platform ID depends on
 * the OS at construction.
 */
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Effects
{
    public class TapGestureEffect : RoutingEffect
    {
        /// <summary>
        /// The platform check runs on each construction. iOS resolves the tap-only effect ID, and
        /// every other platform resolves the tap-and-pan ID.
        /// </summary>
        public TapGestureEffect() : base(DeviceInfo.Platform == DevicePlatform.iOS ? "Xamarin.TapGesturePlatformEffect" : "Xamarin.TapAndPanGesturePlatformEffect")
        {
        }
    }

    public static class TapGestureEffectHelper
    {
        /// <summary>
        /// Each attached property below is a OneWay ICommand defaulting to null and uses
        /// CommandChanged. Assigning any of them goes through the same effect attachment.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.CreateAttached
        (
            "TapCommand",
            typeof(ICommand),
            typeof(TapGestureEffectHelper),
            default,
            BindingMode.OneWay,
            default,
            CommandChanged
        );

        public static readonly BindableProperty SwipeCommandProperty = BindableProperty.CreateAttached
        (
            "SwipeCommand",
            typeof(ICommand),
            typeof(TapGestureEffectHelper),
            default,
            BindingMode.OneWay,
            default,
            CommandChanged
        );

        public static readonly BindableProperty LongTapStartedCommandProperty = BindableProperty.CreateAttached
        (
            "LongTapStartedCommand",
            typeof(ICommand),
            typeof(TapGestureEffectHelper),
            default,
            BindingMode.OneWay,
            default,
            CommandChanged
        );

        public static readonly BindableProperty LongTapFinishedCommandProperty = BindableProperty.CreateAttached
        (
            "LongTapFinishedCommand",
            typeof(ICommand),
            typeof(TapGestureEffectHelper),
            default,
            BindingMode.OneWay,
            default,
            CommandChanged
        );

        public static readonly BindableProperty PanStartedCommandProperty = BindableProperty.CreateAttached
        (
            "PanStartedCommand",
            typeof(ICommand),
            typeof(TapGestureEffectHelper),
            default,
            BindingMode.OneWay,
            default,
            CommandChanged
        );

        public static readonly BindableProperty PanFinishedCommandProperty = BindableProperty.CreateAttached
        (
            "PanFinishedCommand",
            typeof(ICommand),
            typeof(TapGestureEffectHelper),
            default,
            BindingMode.OneWay,
            default,
            CommandChanged
        );

        /// <summary>
        /// Static Get/Set pairs are how XAML reaches these attached properties. Get casts the
        /// stored object back to ICommand, so it returns null where nothing was set.
        /// </summary>
        public static ICommand GetTapCommand(BindableObject view) => (ICommand)view.GetValue(TapCommandProperty);
        public static void SetTapCommand(BindableObject view, ICommand value) => view.SetValue(TapCommandProperty, value);

        public static ICommand GetSwipeCommand(BindableObject view) => (ICommand)view.GetValue(SwipeCommandProperty);
        public static void SetSwipeCommand(BindableObject view, ICommand value) => view.SetValue(SwipeCommandProperty, value);

        public static ICommand GetLongTapStartedCommand(BindableObject view) => (ICommand)view.GetValue(LongTapStartedCommandProperty);
        public static void SetLongTapStartedCommand(BindableObject view, ICommand value) => view.SetValue(LongTapStartedCommandProperty, value);

        public static ICommand GetLongTapFinishedCommand(BindableObject view) => (ICommand)view.GetValue(LongTapFinishedCommandProperty);
        public static void SetLongTapFinishedCommand(BindableObject view, ICommand value) => view.SetValue(LongTapFinishedCommandProperty, value);

        public static ICommand GetPanStartedCommand(BindableObject view) => (ICommand)view.GetValue(PanStartedCommandProperty);
        public static void SetPanStartedCommand(BindableObject view, ICommand value) => view.SetValue(PanStartedCommandProperty, value);

        public static ICommand GetPanFinishedCommand(BindableObject view) => (ICommand)view.GetValue(PanFinishedCommandProperty);
        public static void SetPanFinishedCommand(BindableObject view, ICommand value) => view.SetValue(PanFinishedCommandProperty, value);

        /// <summary>
        /// The callback fires whenever a command value changes, including when it changes to null.
        /// Clearing a command therefore leaves any attached effect in place. Bindable objects that
        /// are not Views keep the command value, but no effect is added to them.
        /// </summary>
        static void CommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View view))
            {
                return;
            }
            CreateEffect(view);
        }

        static void CreateEffect(Element view)
        {
            // Duplicate guard. If TapCommand and then SwipeCommand are set on the same view, the
            // first call adds the effect and the second finds it and returns, so the view holds
            // exactly one.
            if (view.Effects.Any(e => e is TapGestureEffect))
            {
                return;
            }

            view.Effects.Add(new TapGestureEffect());
        }
    }
}

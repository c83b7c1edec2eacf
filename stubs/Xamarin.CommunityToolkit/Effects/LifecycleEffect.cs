// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    /// <summary>
    /// Tells when the view it is added to is attached to (Loaded) or detached from (Unloaded) its
    /// platform view. Raised when the effect is attached or detached.
    /// </summary>
    public class LifecycleEffect : RoutingEffect
    {
        public LifecycleEffect() : base("Xamarin.CommunityToolkit.LifecycleEffect")
        {
        }

        public event EventHandler Loaded;

        public event EventHandler Unloaded;

        protected override void OnAttached()
        {
            base.OnAttached();
            Loaded?.Invoke(Element, EventArgs.Empty);
        }

        protected override void OnDetached()
        {
            base.OnDetached();
            Unloaded?.Invoke(Element, EventArgs.Empty);
        }
    }
}

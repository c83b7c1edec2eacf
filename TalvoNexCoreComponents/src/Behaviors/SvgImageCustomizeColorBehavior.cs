/*
 * Recolours an SvgCachedImage by giving it a map of text replacements for its SVG source.
 * ApplyColors builds the map from the two colour properties and runs on attach and whenever either
 * colour changes. A colour change made before attaching is ignored by ApplyColors and picked up
 * once OnAttachedTo calls it.
 */
using System;
using System.Collections.Generic;
using FFImageLoading.Svg.Forms;
using TalvoNex.Extensions.Mobile;
using Xamarin.Forms;

namespace TalvoNex.Core.Components.Behaviors
{
    /// <summary>
    /// Recolours an SVG icon drawn with white fill and stroke (fill="#FFFFFF", stroke="#FFFFFF"):
    /// the fill takes TintColor and the stroke StrokeColor; an unset colour is left as drawn. The
    /// behavior takes the image's BindingContext, so its colours can be bound.
    /// </summary>
    public class SvgImageCustomizeColorBehavior : Behavior<SvgCachedImage>
    {
        #region -- Private fields --

        /// <summary>
        /// Matched as exact text, so an SVG that writes white as "#fff", "white" or lowercase
        /// "#ffffff" is not recoloured.
        /// </summary>
        private const string WHITE = "#FFFFFF";

        private SvgCachedImage _image;

        #endregion

        #region -- Public properties --

        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(SvgImageCustomizeColorBehavior), Color.Default,
                propertyChanged: OnColorChanged);

        public Color TintColor
        {
            get => (Color) GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(SvgImageCustomizeColorBehavior), Color.Default,
                propertyChanged: OnColorChanged);

        public Color StrokeColor
        {
            get => (Color) GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        #endregion

        #region -- Overrides --

        protected override void OnAttachedTo(SvgCachedImage bindable)
        {
            base.OnAttachedTo(bindable);

            _image = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnImageBindingContextChanged;
            ApplyColors();
        }

        protected override void OnDetachingFrom(SvgCachedImage bindable)
        {
            bindable.BindingContextChanged -= OnImageBindingContextChanged;
            // Only the event subscription and the image reference are dropped; the map already set
            // on the image stays.
            _image = null;

            base.OnDetachingFrom(bindable);
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Static because BindableProperty.Create takes a static callback; it casts back to the
        /// instance whose colour changed.
        /// </summary>
        private static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
            => ((SvgImageCustomizeColorBehavior) bindable).ApplyColors();

        private void OnImageBindingContextChanged(object sender, EventArgs e)
            => BindingContext = _image?.BindingContext;

        private void ApplyColors()
        {
            if (_image == null)
            {
                return;
            }

            // A new map is built on each call, so setting a colour back to Color.Default removes
            // its replacement on the next run.
            var map = new Dictionary<string, string>();
            if (TintColor != Color.Default)
            {
                // Example: TintColor red with StrokeColor unset gives one entry mapping
                // fill="#FFFFFF" to a fill with GetHex's text for red, and strokes stay white.
                map.Add($"fill=\"{WHITE}\"", $"fill=\"{TintColor.GetHex()}\"");
            }

            if (StrokeColor != Color.Default)
            {
                map.Add($"stroke=\"{WHITE}\"", $"stroke=\"{StrokeColor.GetHex()}\"");
            }

            _image.ReplaceStringMap = map;
        }

        #endregion
    }
}

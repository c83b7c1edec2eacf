/*
 * Keeps every segment label of a segmented control on one line. The renderer forces single-line
 * mode on the native radio buttons when the Renderer property is set, when the children change,
 * when the size changes, and when the selection is cleared to a negative index. The size handler
 * moves from the old element to the new one on each change and is removed on dispose.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using SoltaRia.Droid.CustomRenderer;
using Plugin.Segmented.Control;
using Plugin.Segmented.Control.Droid;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class ExtendedSegmentedControlRenderer : SegmentedControlRenderer
    {
        public ExtendedSegmentedControlRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SegmentedControl> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null)
            {
                e.OldElement.SizeChanged -= SizeChanged;
            }
            if (e.NewElement != null)
            {
                e.NewElement.SizeChanged += SizeChanged;
            }
        }
        
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case "Renderer":
                case nameof(Element.Children):
                    SetSingleLine();
                    break;
                // The lifted comparison is false when Element is null, so only a real negative
                // selection reapplies the setting.
                case nameof(Element.SelectedSegment) when Element?.SelectedSegment < 0:
                    SetSingleLine();
                    break;            
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Unhooks before the base dispose so size changes no longer reach this renderer.
            if (Element!=null)
                Element.SizeChanged -= SizeChanged;
            
            base.Dispose(disposing);
        }
        
        private void SizeChanged(object sender, EventArgs e)
        {
            SetSingleLine();
        }
        
        private void SetSingleLine()
        {
            if (Control != null && Element?.Children != null)
            {
                // Assumes the i-th child element maps to the i-th native child; a missing or
                // non-RadioButton child fails the pattern and is skipped.
                for (int i = 0; i<Element.Children.Count; i++)
                {
                    if (Control.GetChildAt(i) is RadioButton button)
                    {
                        button.SetSingleLine(true);
                    }
                }
            }
        }
    }
}

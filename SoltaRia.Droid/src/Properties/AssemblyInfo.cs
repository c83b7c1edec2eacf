using SoltaRia.Droid.CustomRenderer;
using SoltaRia.Droid.Effects;
using Xamarin.Forms;

// The shared effects route to "Xamarin.<name>" (TapGestureEffect to TapAndPanGesturePlatformEffect on
// Android, TooltipEffect to TooltipEffect); the renderers replace Forms' own for the app's controls.
[assembly: ResolutionGroupName("Xamarin")]
[assembly: ExportEffect(typeof(TapGesturePlatformEffect), "TapAndPanGesturePlatformEffect")]
[assembly: ExportEffect(typeof(Android_TooltipEffect), "TooltipEffect")]
[assembly: ExportEffect(typeof(ShowHidePassEffect), nameof(ShowHidePassEffect))]

[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Extended.ExtendedWebView), typeof(ExtendedWebViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Extended.LoadingWebView), typeof(LoadingWebViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Extended.AutoPlayWebView), typeof(AutoPlayWebViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Extended.ServiceDeskWebView), typeof(ServiceDeskWebViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Extended.ExtendedSegmentedControl), typeof(ExtendedSegmentedControlRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Extended.InnerScrollView), typeof(InnerScrollViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Base.PickerView), typeof(PickerViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Base.ThumbFrame), typeof(ThumbFrameRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Base.BaseAudioProgressView), typeof(BaseAudioProgressViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.ViewControls.Base.BottomSheetScrollView), typeof(BottomSheetScrollViewRenderer))]
[assembly: ExportRenderer(typeof(SoltaRia.Utils.BaseScrollView), typeof(BaseScrollViewRenderer))]
[assembly: ExportRenderer(typeof(TalvoNex.Core.Components.ViewControls.Base.BaseButton), typeof(BaseButtonRenderer))]
[assembly: ExportRenderer(typeof(TalvoNex.Core.Components.ViewControls.Base.BaseEditor), typeof(BaseEditorRenderer))]
[assembly: ExportRenderer(typeof(TalvoNex.Core.Components.ViewControls.Base.BaseEntry), typeof(BaseEntryRenderer))]

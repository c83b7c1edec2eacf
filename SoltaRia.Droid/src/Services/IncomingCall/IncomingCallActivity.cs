/*
 * Shows a translucent overlay card for an incoming call, with header and body text read from
 * static properties that must be set before the activity is launched. The card can be dragged
 * vertically by IncomingCallOnTouchListener and IncomingCallOnDragListener. The last drop position
 * is kept in a static property and reused the next time the card is shown. On creation the
 * activity registers itself with IncomingCallStateListener, which finishes it when the call is
 * answered or ends. The cancel button also closes it.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using SoltaRia.Droid;
using System;
using SoltaRia.Droid.Services.IncomingCall;

namespace SoltaRia.Droid.Services.IncomingCall
{
    [Activity(Enabled = true, ResizeableActivity = true, AllowEmbedded = true, Exported = true, Theme = "@style/UserInfoTheme")]
    public class IncomingCallActivity : Activity
    {
        /// <summary>
        /// Static properties shared with IncomingCallStateListener.CreateMessage, which sets them
        /// just before building the launch intent; they are read only in OnCreate.
        /// </summary>
        public static String Text { get; set; }
        /// <summary>
        /// Null until the user drops the card once; after that, every later instance starts at the
        /// stored Y.
        /// </summary>
        public static float? ActivityYPosition { get; set; }
        public static string HeaderText { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // These window parameters keep the card from taking focus, so the dialer underneath
            // still receives key input while the card is shown.
            WindowManagerLayoutParams windowCallInfoParams = new WindowManagerLayoutParams(WindowManagerTypes.ApplicationOverlay,
                        WindowManagerFlags.NotFocusable, Android.Graphics.Format.Translucent);

            View popupView = LayoutInflater.From(Application.Context)?.Inflate(Resource.Layout.incoming_call_activity, null);
            SetContentView(popupView, windowCallInfoParams);

            Window?.AddFlags(WindowManagerFlags.NotTouchModal);
            SetFinishOnTouchOutside(false);

            // API level 27 added SetShowWhenLocked; older releases need the equivalent window flag
            // to show over the lock screen.
            if ((int)Build.VERSION.SdkInt >= 27)
            {
                SetShowWhenLocked(true);
            }
            else
            {
                Window?.AddFlags(WindowManagerFlags.ShowWhenLocked);
            }

            var phoneTextView = (TextView)FindViewById(Resource.Id.incomingCallInfo);
            phoneTextView?.SetText(Text, TextView.BufferType.Normal);

            var titleTextView = (TextView)FindViewById(Resource.Id.text_call_headline);
            titleTextView?.SetText(HeaderText, TextView.BufferType.Normal);

            View cancelImageButton = FindViewById(Resource.Id.cancel_animated_button);

            if (cancelImageButton != null)
                cancelImageButton.Click += ImageButtonOnClick;

            View infoLayout = FindViewById(Resource.Id.incoming_call_layout);

            if (infoLayout != null)
                infoLayout.SetOnTouchListener(new IncomingCallOnTouchListener());

            View rootLayout = FindViewById(Resource.Id.incoming_call_root_view);

            if (rootLayout != null)
                rootLayout.SetOnDragListener(new IncomingCallOnDragListener(infoLayout));

            if (ActivityYPosition != null)
            {
                var y = ActivityYPosition.GetValueOrDefault();

                if (infoLayout != null)
                    infoLayout.SetY(y);
            }
            else
            {
                Android.Graphics.Point outPoint = new Android.Graphics.Point();
                Display?.GetRealSize(outPoint);

                // With no stored position, the card is placed at 40% of the real screen height,
                // for example 2400 px / 2.5 = 960 px from the top.
                if (infoLayout != null)
                    infoLayout.SetY(outPoint.Y / 2.5f);
            }

            // Registered last, after the view is built, so IncomingCallStateListener can call
            // Finish on this instance on Offhook or Idle.
            IncomingCallStateListener.CurrentActivity = this;
        }

        private void ImageButtonOnClick(object sender, EventArgs e)
        {
            ((View)sender).Click -= ImageButtonOnClick;
            // The handler is detached first so the button holds no reference to this activity
            // after it finishes.
            Finish();
        }
    }
}

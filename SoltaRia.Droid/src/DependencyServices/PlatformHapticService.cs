/*
 * Plays the predefined heavy-click vibration through the system vibrator manager. If the service
 * does not come back as a VibratorManager, nothing happens. Any exception is written to the
 * console instead of being raised.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using SoltaRia.DependencyServices.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    public class PlatformHapticService : IPlatformHapticService
    {
        public void PerformFeedback()
        {
            try
            {
                if (Application.Context.GetSystemService(Context.VibratorManagerService) is VibratorManager
                    vibratorManager)
                {
                    vibratorManager.DefaultVibrator.Vibrate(
                        VibrationEffect.CreatePredefined(VibrationEffect.EffectHeavyClick));
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
            }
        }
    }
}

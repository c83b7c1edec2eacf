/*
 * Wraps a command so that every execution first queues a tap tracking event on a background task
 * and then runs the original command on the caller's thread. Tracking failures are written to the
 * console and never reach the caller or block the command.
 */
using Autofac;
using SoltaRia.Containers;
using SoltaRia.Services.Interfaces;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Extensions
{
    public static class CommandExtension
    {
        /// <summary>
        /// The tracking call is started before Execute and is not awaited, so the wrapped command
        /// runs whether or not tracking has finished or succeeded.
        /// </summary>
        public static ICommand TrackAsTap(this ICommand command, TrackEventNameType eventName, string message=null)
        {
            return new Command(argument =>
            {
                Track(eventName, TrackEventType.Tap, message);
                command.Execute(argument);
            });
        }

        private static void Track(TrackEventNameType eventName, TrackEventType eventType, string message)
        {
            Task.Run(()=> 
            {
                // The ?. only covers a null result from Resolve. A resolution error or a
                // TrackEvent error is caught by the catch and printed instead.
                try { IocInitializer.Container.Resolve<ITrackingService>()?.TrackEvent(eventName, eventType, message); }
                catch (Exception ex) { Console.WriteLine(ex);}
            });
        }
    }
}

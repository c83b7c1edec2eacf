/*
 * Android application entry point that starts Firebase crash reporting, then builds the shared
 * Xamarin.Forms App once and registers platform services before resolving two of them. Initialize
 * is static and guarded, and OnCreate calls it after Firebase setup.
 */
using System;
using Android.App;
using Android.Runtime;
using Firebase;
using Firebase.Crashlytics;
using Xamarin.Forms;
using TalvoNex.Core;
using TalvoNex.Core.Definitions;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Droid
{
	[Application(Debuggable = false)]
	public class MainApplication : Android.App.Application
	{
		public MainApplication(IntPtr handle, JniHandleOwnership transfer) : 
			base(handle, transfer)
		{
		}

		public static App CurrentApp { get; private set; }

		public static void Initialize()
		{
			// Returns early once CurrentApp exists, so repeat calls don't rebuild the app or
			// re-register services.
			if (CurrentApp != null)
				return;
			
			// Xamarin.Forms must be initialized before App is constructed.
			Forms.Init(Android.App.Application.Context, Android.OS.Bundle.Empty);
			
			CurrentApp = new App();

			Initializer.Init(CoreProperties.Create().SetAppInstance(CurrentApp), () => new BaseActivityIndicator());
			
			new Containers.AndroidIocInitializer().Initialize();
		}

		public override void OnCreate()
		{
			base.OnCreate();

			FirebaseApp.InitializeApp(this);
			FirebaseCrashlytics.Instance.SendUnsentReports();

			Initialize();
			
			// The resolved instance is not kept.
			SoltaRia.Containers.IocInitializer.Resolve<SoltaRia.DependencyServices.Interfaces.IPlatformUnhandledExceptionsService>();
			SoltaRia.Containers.IocInitializer.Resolve<SoltaRia.DependencyServices.Interfaces.IPlatformTellaTiaService>().OnAppLaunched();
		}
	}
}

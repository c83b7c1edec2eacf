// Compile-only stand-in for Mono.Android: no Java VM here. The other Android stand-ins share its one answer (JavaVm).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Xamarin.AndroidX.Core")]
[assembly: InternalsVisibleTo("Xamarin.AndroidX.AppCompat")]
[assembly: InternalsVisibleTo("Xamarin.AndroidX.Legacy.Support.Core.Utils")]
[assembly: InternalsVisibleTo("Xamarin.Forms.Platform.Android")]
[assembly: InternalsVisibleTo("Com.Tomergoldst.Tooltips")]
[assembly: InternalsVisibleTo("Xamarin.Android.Galvorio.Agconnect.Config")]
[assembly: InternalsVisibleTo("Xamarin.Firebase.Common")]
[assembly: InternalsVisibleTo("Xamarin.Firebase.Crashlytics")]
[assembly: InternalsVisibleTo("Xamarin.GooglePlayServices.Tasks")]
[assembly: InternalsVisibleTo("Xamarin.Firebase.Messaging")]
[assembly: InternalsVisibleTo("Xamarin.Firebase.Analytics")]
[assembly: InternalsVisibleTo("Xamarin.Android.Galvorio.Hms.Push")]

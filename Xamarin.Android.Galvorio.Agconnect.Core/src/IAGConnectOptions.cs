/*
 * Binds a Java interface that exposes an Android Context, an identifier, a package name and an
 * AGCRoutePolicy as read-only properties. It also has lookups that fetch a boolean, int or string
 * value by a string key. Each lookup comes in two overloads bound to distinct Java signatures, one
 * taking only the key and one taking an extra argument of the same type as the result. The
 * Register attribute on each member fixes which Java method a call reaches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/AGConnectOptions", "", "Galvorio.Agconnect.IAGConnectOptionsInvoker")]
	public interface IAGConnectOptions : IJavaObject, IDisposable, IJavaPeerable {

		global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		string Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		string PackageName {
			[global::Android.Runtime.Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		global::Galvorio.Agconnect.AGCRoutePolicy RoutePolicy {
			[global::Android.Runtime.Register ("getRoutePolicy", "()Lcom/galvorio/agconnect/AGCRoutePolicy;", "GetGetRoutePolicyHandler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		/// <summary>
		/// Bound to getBoolean with signature (Ljava/lang/String;)Z. The overload below adds a Z
		/// argument, and C# overload resolution picks which Java method is called.
		/// </summary>
		[global::Android.Runtime.Register ("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		bool GetBoolean (string p0);

		[global::Android.Runtime.Register ("getBoolean", "(Ljava/lang/String;Z)Z", "GetGetBoolean_Ljava_lang_String_ZHandler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		bool GetBoolean (string p0, bool p1);

		[global::Android.Runtime.Register ("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		int GetInt (string p0);

		[global::Android.Runtime.Register ("getInt", "(Ljava/lang/String;I)I", "GetGetInt_Ljava_lang_String_IHandler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		int GetInt (string p0, int p1);

		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		string GetString (string p0);

		/// <summary>
		/// Both arguments are strings, so a call with two strings reaches this Java overload and a
		/// call with one reaches the one above.
		/// </summary>
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Galvorio.Agconnect.IAGConnectOptionsInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		string GetString (string p0, string p1);

	}
}

/*
 * Binds a Java interface exposing a token string and three Java long values read through
 * getExpiration, getIssuedAt and getNotBefore. Each getter is a read-only property wired by its
 * Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/Token", "", "Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker")]
	public interface IToken : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// The JNI return type J is a Java long, passed through as a raw C# long with no conversion
		/// to a date or time type.
		/// </summary>
		long Expiration {
			[global::Android.Runtime.Register ("getExpiration", "()J", "GetGetExpirationHandler:Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		long IssuedAt {
			[global::Android.Runtime.Register ("getIssuedAt", "()J", "GetGetIssuedAtHandler:Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		long NotBefore {
			[global::Android.Runtime.Register ("getNotBefore", "()J", "GetGetNotBeforeHandler:Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		string TokenString {
			[global::Android.Runtime.Register ("getTokenString", "()Ljava/lang/String;", "GetGetTokenStringHandler:Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

	}
}

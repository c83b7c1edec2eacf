/*
 * Binds a Java interface with two read-only values, a state and a token string. It is the object
 * that IOnTokenListener.OnChanged receives.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/TokenSnapshot", "", "Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshotInvoker")]
	public interface ITokenSnapshot : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// The Java return type is the nested class TokenSnapshot$State, surfaced in C# under the
		/// flattened name TokenSnapshotState.
		/// </summary>
		global::Galvorio.Agconnect.Core.Service.Auth.TokenSnapshotState State {
			[global::Android.Runtime.Register ("getState", "()Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;", "GetGetStateHandler:Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshotInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		string Token {
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshotInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

	}
}

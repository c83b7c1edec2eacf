/*
 * Binds a Java callback interface with a single method, onChanged, that receives an
 * ITokenSnapshot. It is the listener type that IAuthProvider's AddTokenListener and
 * RemoveTokenListener accept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/OnTokenListener", "", "Galvorio.Agconnect.Core.Service.Auth.IOnTokenListenerInvoker")]
	public interface IOnTokenListener : IJavaObject, IDisposable, IJavaPeerable {

		[global::Android.Runtime.Register ("onChanged", "(Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot;)V", "GetOnChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_Handler:Galvorio.Agconnect.Core.Service.Auth.IOnTokenListenerInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		void OnChanged (global::Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot p0);

	}
}

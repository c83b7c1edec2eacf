/*
 * Binds a Java interface that hands out tokens as Hmf Task objects and reports a string through
 * Uid. It keeps token listeners through a paired add and remove method, both taking
 * IOnTokenListener. Every member is routed to a Java method by its Register attribute. The Invoker
 * type named in each connector string is what the binding uses to call a Java object that
 * implements the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/AuthProvider", "", "Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker")]
	public interface IAuthProvider : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Maps to the no-argument getTokens, while GetTokens below maps to the overload taking a
		/// Java boolean. Both return the non-generic Task, so the result's type is not carried in
		/// the C# signature.
		/// </summary>
		global::Galvorio.Hmf.Tasks.Task Tokens {
			[global::Android.Runtime.Register ("getTokens", "()Lcom/galvorio/hmf/tasks/Task;", "GetGetTokensHandler:Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		string Uid {
			[global::Android.Runtime.Register ("getUid", "()Ljava/lang/String;", "GetGetUidHandler:Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		[global::Android.Runtime.Register ("addTokenListener", "(Lcom/galvorio/agconnect/core/service/auth/OnTokenListener;)V", "GetAddTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_Handler:Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		void AddTokenListener (global::Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener p0);

		[global::Android.Runtime.Register ("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		global::Galvorio.Hmf.Tasks.Task GetTokens (bool p0);

		[global::Android.Runtime.Register ("removeTokenListener", "(Lcom/galvorio/agconnect/core/service/auth/OnTokenListener;)V", "GetRemoveTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_Handler:Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		void RemoveTokenListener (global::Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener p0);

	}
}

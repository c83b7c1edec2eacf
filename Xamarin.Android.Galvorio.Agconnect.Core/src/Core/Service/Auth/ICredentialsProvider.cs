/*
 * Binds a Java interface exposing two token getters that return Hmf Task objects, one taking no
 * argument and one taking a boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/CredentialsProvider", "", "Galvorio.Agconnect.Core.Service.Auth.ICredentialsProviderInvoker")]
	public interface ICredentialsProvider : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Bound as a property because Java's getTokens() has no parameters. The boolean overload
		/// has the same Java name but the signature (Z), so it stays a method.
		/// </summary>
		global::Galvorio.Hmf.Tasks.Task Tokens {
			[global::Android.Runtime.Register ("getTokens", "()Lcom/galvorio/hmf/tasks/Task;", "GetGetTokensHandler:Galvorio.Agconnect.Core.Service.Auth.ICredentialsProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")] get;
		}

		[global::Android.Runtime.Register ("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Galvorio.Agconnect.Core.Service.Auth.ICredentialsProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		global::Galvorio.Hmf.Tasks.Task GetTokens (bool p0);

	}
}

/*
 * Binds a Java interface with one method, getTokens, that takes a boolean and returns a
 * non-generic Hmf Task. It has the same Java name and signature as IAuthProvider's GetTokens
 * overload.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/CustomAuthProvider", "", "Galvorio.Agconnect.ICustomAuthProviderInvoker")]
	public interface ICustomAuthProvider : IJavaObject, IDisposable, IJavaPeerable {

		[global::Android.Runtime.Register ("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Galvorio.Agconnect.ICustomAuthProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		global::Galvorio.Hmf.Tasks.Task GetTokens (bool p0);

	}
}

/*
 * Binds a Java interface whose single getTokens method takes a boolean and returns a Hmf Task,
 * matching the Java signature used by ICustomAuthProvider and ICredentialsProvider.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/CustomCredentialsProvider", "", "Galvorio.Agconnect.ICustomCredentialsProviderInvoker")]
	public interface ICustomCredentialsProvider : IJavaObject, IDisposable, IJavaPeerable {

		[global::Android.Runtime.Register ("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Galvorio.Agconnect.ICustomCredentialsProviderInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		global::Galvorio.Hmf.Tasks.Task GetTokens (bool p0);

	}
}

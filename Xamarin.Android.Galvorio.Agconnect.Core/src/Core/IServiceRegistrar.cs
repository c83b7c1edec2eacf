/*
 * Binds a Java interface whose two methods each take an Android Context, one returning a list of
 * AgconnectService objects and one returning nothing. Each Register attribute pairs a C# member
 * with its Java name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/ServiceRegistrar", "", "Galvorio.Agconnect.Core.IServiceRegistrarInvoker")]
	public interface IServiceRegistrar : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Java returns a java.util.List, which the binding exposes as an IList of
		/// AgconnectService.
		/// </summary>
		[global::Android.Runtime.Register ("getServices", "(Landroid/content/Context;)Ljava/util/List;", "GetGetServices_Landroid_content_Context_Handler:Galvorio.Agconnect.Core.IServiceRegistrarInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		global::System.Collections.Generic.IList<global::Galvorio.Agconnect.Core.AgconnectService> GetServices (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler:Galvorio.Agconnect.Core.IServiceRegistrarInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		void Initialize (global::Android.Content.Context p0);

	}
}

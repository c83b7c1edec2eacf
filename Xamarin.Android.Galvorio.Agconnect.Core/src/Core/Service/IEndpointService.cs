/*
 * Binds a Java interface with one method, getEndpointDomain, which takes a boolean and returns a
 * non-generic Hmf Task, so the result's type is not stated in the C# signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core.Service {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/EndpointService", "", "Galvorio.Agconnect.Core.Service.IEndpointServiceInvoker")]
	public interface IEndpointService : IJavaObject, IDisposable, IJavaPeerable {

		[global::Android.Runtime.Register ("getEndpointDomain", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetEndpointDomain_ZHandler:Galvorio.Agconnect.Core.Service.IEndpointServiceInvoker, Xamarin.Android.Galvorio.Agconnect.Core")]
		global::Galvorio.Hmf.Tasks.Task GetEndpointDomain (bool p0);

	}
}

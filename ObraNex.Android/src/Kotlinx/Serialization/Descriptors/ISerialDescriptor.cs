/*
 * Describes the Java kotlinx SerialDescriptor type as a managed interface. It gives a type's
 * serial name, kind, nullability and inline flag, plus the names, descriptors, annotations and
 * optionality of its elements, each looked up by index. Java objects reached through it are
 * wrapped by the invoker type named in the type's Register attribute. Each member's Register
 * attribute gives the Java method name, its JNI signature and the handler used when a managed
 * class implements the interface.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Descriptors {
	[global::Android.Runtime.Register ("kotlinx/serialization/descriptors/SerialDescriptor", "", "Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker")]
	public interface ISerialDescriptor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java returns a java.util.List, which is surfaced here as a managed IList of annotations.
		/// </summary>
		global::System.Collections.Generic.IList<global::Java.Lang.Annotation.IAnnotation> Annotations {
			[global::Android.Runtime.Register ("getAnnotations", "()Ljava/util/List;", "GetGetAnnotationsHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")] get;
		}

		int ElementsCount {
			[global::Android.Runtime.Register ("getElementsCount", "()I", "GetGetElementsCountHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")] get;
		}

		bool IsInline {
			[global::Android.Runtime.Register ("isInline", "()Z", "GetIsInlineHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")] get;
		}

		bool IsNullable {
			[global::Android.Runtime.Register ("isNullable", "()Z", "GetIsNullableHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")] get;
		}

		/// <summary>
		/// Kind comes back as the SerialKind class, not as an enum.
		/// </summary>
		global::Kotlinx.Serialization.Descriptors.SerialKind Kind {
			[global::Android.Runtime.Register ("getKind", "()Lkotlinx/serialization/descriptors/SerialKind;", "GetGetKindHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")] get;
		}

		string SerialName {
			[global::Android.Runtime.Register ("getSerialName", "()Ljava/lang/String;", "GetGetSerialNameHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")] get;
		}

		/// <summary>
		/// This method and the ones after it take an element position, passed to Java as an int.
		/// </summary>
		[global::Android.Runtime.Register ("getElementAnnotations", "(I)Ljava/util/List;", "GetGetElementAnnotations_IHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")]
		global::System.Collections.Generic.IList<global::Java.Lang.Annotation.IAnnotation> GetElementAnnotations (int index);

		/// <summary>
		/// Returns a nested descriptor of this same interface, so element structures can be walked
		/// one level at a time.
		/// </summary>
		[global::Android.Runtime.Register ("getElementDescriptor", "(I)Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetElementDescriptor_IHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")]
		global::Kotlinx.Serialization.Descriptors.ISerialDescriptor GetElementDescriptor (int index);

		/// <summary>
		/// Takes a name instead of an index and returns the matching int index.
		/// </summary>
		[global::Android.Runtime.Register ("getElementIndex", "(Ljava/lang/String;)I", "GetGetElementIndex_Ljava_lang_String_Handler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")]
		int GetElementIndex (string name);

		[global::Android.Runtime.Register ("getElementName", "(I)Ljava/lang/String;", "GetGetElementName_IHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")]
		string GetElementName (int index);

		[global::Android.Runtime.Register ("isElementOptional", "(I)Z", "GetIsElementOptional_IHandler:Kotlinx.Serialization.Descriptors.ISerialDescriptorInvoker, ObraNex.Android")]
		bool IsElementOptional (int index);

	}

}

/*
 * Registers a lookup that maps Java class names under kotlinx/serialization/descriptors to managed
 * types, and builds the mapping table only on the first lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		/// <summary>
		/// Null until the first lookup; each entry has the form "JavaName:ManagedTypeName".
		/// </summary>
		static string [] package_kotlinx_serialization_descriptors_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string [] {
					"kotlinx/serialization/descriptors",
				},
				new Converter<string, Type>[] {
					lookup_kotlinx_serialization_descriptors_package,
				}
			);
		}
		static Type Lookup (string [] mappings, string javaType)
		{
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			// There is no mapping for this Java name, so there is no managed type.
			if (assemblyQualifiedName == null) {
				return null;
			}
			// Type.GetType returns null if the named type cannot be loaded.
			return System.Type.GetType (assemblyQualifiedName);
		}
		static Type lookup_kotlinx_serialization_descriptors_package (string klass)
		{
			if (package_kotlinx_serialization_descriptors_mappings == null) {
				package_kotlinx_serialization_descriptors_mappings = new string[] {
					"kotlinx/serialization/descriptors/SerialDescriptor$DefaultImpls:Kotlinx.Serialization.Descriptors.SerialDescriptorDefaultImpls",
				};
			}
			return Lookup (package_kotlinx_serialization_descriptors_mappings, klass);
		}
	}
}

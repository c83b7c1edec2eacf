// Compile-only stand-in for Mono.Android's TypeManager: no Java VM here.
using System;

namespace Java.Interop
{
    public static class TypeManager
    {
        /// <summary>Lookups from Java class names to managed types; only a Java VM ever asks them.</summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            throw Android.Runtime.JavaVm.Missing();
        }

        /// <summary>The managed name that a "javaName:managedName" table gives a Java class, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (string mapping in mappings)
            {
                int colon = mapping.IndexOf(':');
                if (colon == javaType.Length && string.CompareOrdinal(mapping, 0, javaType, 0, colon) == 0)
                    return mapping.Substring(colon + 1);
            }
            return null;
        }
    }
}

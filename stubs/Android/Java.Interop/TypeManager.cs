// Stand-in for Java.Interop.TypeManager: a binding's JNI name to managed type table.
using System;

namespace Java.Interop
{
    public static class TypeManager
    {
        // The stand-in finds types by the name rule of JNIEnv, so the package lookups are not kept.
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
                if (mapping.StartsWith(javaType + ":", StringComparison.Ordinal))
                    return mapping.Substring(javaType.Length + 1).Replace('/', '+');
            return null;
        }
    }
}

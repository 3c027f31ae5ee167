/*
 * Registers Java-package-to-.NET type mappings with the type manager (here two empty arrays) and
 * resolves a Java type name to a .NET Type. It returns null when no mapping exists.
 */
using System;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{ },
					new Converter<string, Type>[]{ });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var mapping = TypeManager.LookupTypeMapping (mappings, javaType);
			return mapping == null ? null : Type.GetType (mapping);
		}
	}
}

/*
 * Registers package-to-type lookups with TypeManager; both arrays are empty, so nothing is added,
 * and Lookup resolves a Java type name to a Type, or null when no mapping exists.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {
		
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[]{
				},
				new global::System.Converter<string, global::System.Type> [] {
				}
			);
		}
		
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static global::System.Type? Lookup (string?[]? mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (type is null) {
				return null;
			}
			return global::System.Type.GetType (type);
		}
	}
}

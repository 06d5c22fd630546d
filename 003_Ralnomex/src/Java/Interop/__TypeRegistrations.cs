using Java.Interop;

namespace Java.Interop
{
	/// <summary>
	/// The purpose of this class is to contain all methods
	/// storing data about registered managed endpoints.
	///
	/// </summary>
	internal class __TypeRegistrations
	{
		/// <summary>
		/// Both arrays are empty, so this registers no Java package to managed type mappings.
		/// </summary>
		public static void RegisterPackages()
		{
			TypeManager.RegisterPackages(
				new string[] {},
				new System.Converter<string, System.Type>[] {
				}
			);
		}

		/// <summary>
		/// Type.GetType takes a name known only at run time, which the trimmer cannot trace. That
		/// is why IL2057 is suppressed.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static System.Type? Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType != null ? System.Type.GetType (managedType) : null;
		}
	}
}

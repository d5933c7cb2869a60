namespace Infragistics.Olap
{
    /// <summary>
    /// Contains member definitions for internal resource strings.
    /// </summary>
	public static class OlapResources
	{
        /// <summary>
        /// Defines a nonlocalized resource string entry for the "NotSupportedObjectType" key.
        /// </summary>
		public const string NotSupportedObjectTypeStringConstant = "NotSupportedObjectType";

        /// <summary>
        /// Defines a nonlocalized resource string entry for the "MissingConstructor" key.
        /// </summary>
		public const string MissingConstructorStringConstant = "MissingConstructor";

        /// <summary>
        /// Defines a nonlocalized resource string entry for the "ClassRequired" key.
        /// </summary>
		public const string ClassRequiredStringConstant = "ClassRequired";

        /// <summary>
        /// Defines a nonlocalized resource string entry for the "WrongCube" key.
        /// </summary>
		public const string WrongCubeStringConstant = "WrongCube";

		#region Methods (Public)

		/// <summary>
		/// Searches for a resource string corresponding to the specified key using all registered .NET languages.
		/// </summary>
		/// <param name="resourceName">The key under which the requested resource is stored.</param>
		/// <returns>The value of resource localized for the specified language.</returns>
		public static string GetString( string resourceName )
		{
			// The key is looked up through the global SR resource class; the constants above are
			// the keys.
			return global::SR.GetString( resourceName );
		}

		#endregion // Methods (Public)
	}
}

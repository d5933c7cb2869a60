namespace Infragistics.Controls.Editors
{
    using Infragistics.Shared;

    using System.Globalization;


    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Resource customization utility.
        /// </summary>
        public static ResourceCustomizer Customizer
        {
            get
            {
                return ResourceCustomizerLocator.Customizer;
            }
        }

        /// <summary>
        /// Returns a string that has been localized for the current &apos;UICulture&apos;.
        /// </summary>
        /// <param name="name">Name of the string to return.</param>
        /// <param name="args">Replacement arguments</param>
        /// <returns>Localized string.</returns>
        public static string GetString(string name, params object[] args)
        {
            return SR.GetString((CultureInfo)null, name, args);
        }

        /// <summary>
        /// Returns a string that has been localized for the current &apos;UICulture&apos;.
        /// </summary>
        /// <param name="name">Name of the string to return.</param>
        /// <returns>Localized string.</returns>
        public static string GetString(string name) { return SR.GetString((CultureInfo)null, name); }

        /// <summary>
        /// Dynamically look up a localized resource string.
        /// </summary>
        /// <param name="name">The name of the resource string to look up.</param>
        /// <returns>A string that is suitable for binding to a target.</returns>
        public static DynamicResourceString GetDynamicResourceString(string name)
        {
            return SR.GetDynamicResourceString(name, null, null);
        }

        /// <summary>
        /// Dynamically look up a localized resource string.
        /// </summary>
        /// <param name="name">The name of the resource string to look up.</param>
        /// <param name="args">Replacement arguments</param>
        /// <returns>A string that is suitable for binding to a target.</returns>
        public static DynamicResourceString GetDynamicResourceString(string name, object[] args)
        {
            return SR.GetDynamicResourceString(name, args, null);
        }

        /// <summary>
        /// Dynamically look up a localized resource string for the specified culture.
        /// </summary>
        /// <param name="name">The name of the resource string to look up.</param>
        /// <param name="args">Replacement arguments</param>
        /// <param name="culture">The culture whose resources to look up.</param>
        /// <returns>A string that is suitable for binding to a target.</returns>
        public static DynamicResourceString GetDynamicResourceString(string name, object[] args, CultureInfo culture)
        {
            return SR.GetDynamicResourceString(name, args, culture);
        }

        /// <summary>
        /// Returns an object that has been localized for the current &apos;UICulture&apos;.
        /// </summary>
        /// <param name="name">Name of the resource.</param>
        /// <returns>The localized object.</returns>
        public static object GetObject(string name)
        {
            return SR.GetObject((CultureInfo)null, name);
        }

    }
}

/*
 * Exposes the assembly's localized strings, objects and dynamic resource strings as static members
 * that forward to the global SR class and to the customizer locator.
 */
using System.Globalization;

using Infragistics.Shared;

namespace Infragistics.Documents
{
    public static class Resources 
	{
		public static ResourceCustomizer Customizer { get { return global::ResourceCustomizerLocator.Customizer; } }

		public static string GetString(string name, params object[] args)
		{
			// Passes a null CultureInfo, as every GetString and GetObject member does, so the
			// culture used depends on SR.
			return global::SR.GetString((CultureInfo)null, name, args);
		}

		public static string GetString(string name)
		{
			return global::SR.GetString((CultureInfo)null, name);
		}

		public static Infragistics.Shared.DynamicResourceString GetDynamicResourceString(string name)
		{
			// The shorter overloads fill the missing args and culture with null.
			return global::SR.GetDynamicResourceString(name, null, null);
		}

		public static Infragistics.Shared.DynamicResourceString GetDynamicResourceString(string name,  object[] args)
		{
			return global::SR.GetDynamicResourceString(name, args, null);
		}

		public static Infragistics.Shared.DynamicResourceString GetDynamicResourceString(string name,  object[] args, System.Globalization.CultureInfo culture)
		{
			return global::SR.GetDynamicResourceString(name, args, culture);
		}

		public static object GetObject(string name)
		{
			return global::SR.GetObject((CultureInfo)null, name);
		}
	}
}

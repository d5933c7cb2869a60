/*
 * Describes a format specifier with no tracked properties, and registers a constructor and an
 * empty type table under the name "FormatSpecifier". FillMetadata leaves the dictionary empty; it
 * is created once and reused on each later Register call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
	public class FormatSpecifierDescription : Description
	{
        public virtual string Type
        {
            get { return "FormatSpecifier"; }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Here the alias equals the registered type name, unlike the alias on
        /// EditorCellInfoDescription.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "FormatSpecifier";

        public FormatSpecifierDescription()
		{

		}
	}

	/// <summary>
	/// A class containing metadata for the <see cref="FormatSpecifierDescription"/> class.
	/// </summary>
	public class FormatSpecifierDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		/// <summary>
		/// Adds nothing, yet Register still passes the resulting empty dictionary rather than null.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{

		}

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            // The lambda returns a new instance on every call.
            context.RegisterDescriptionConstructor("FormatSpecifier", () => { return new FormatSpecifierDescription(); });
			context.Register("FormatSpecifier", _metadata);
		}
	}
}

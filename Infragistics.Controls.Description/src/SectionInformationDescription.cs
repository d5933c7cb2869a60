/*
 * Describes section information with no tracked properties, and registers a constructor and an
 * empty type table under the key "SectionInformation". The metadata dictionary is built on the
 * first Register call, and the same empty instance is handed to the context each time.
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
	public class SectionInformationDescription : Description
	{
        public virtual string Type
        {
            get { return "SectionInformation"; }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias "DefaultSectionInformation" is not the same string as the "SectionInformation"
        /// key that Type returns and Register uses.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "DefaultSectionInformation";

        public SectionInformationDescription()
		{

		}
	}

	/// <summary>
	/// A class containing metadata for the <see cref="SectionInformationDescription"/> class.
	/// </summary>
	public class SectionInformationDescriptionMetadata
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

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{

		}

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Ensures the table exists before context.Register, which would otherwise receive null
			// on the first call.
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SectionInformation", () => { return new SectionInformationDescription(); });
			context.Register("SectionInformation", _metadata);
		}
	}
}

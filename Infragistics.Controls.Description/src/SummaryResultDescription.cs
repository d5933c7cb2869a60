/*
 * Describes a summary result holding one tracked integer index, and registers a constructor and a
 * one-entry type table under the key "SummaryResult". The setter stores the index and passes
 * "SummaryIndex" to MarkDirty. The table is filled once and reused on later Register calls.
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
	public class SummaryResultDescription : Description
	{
        public virtual string Type
        {
            get { return "SummaryResult"; }
        }

        /// <summary>
        /// Accepts any int, negative values included; no bounds check happens here, and a fresh
        /// instance holds 0.
        /// </summary>
        private int _summaryIndex;

        [ClientName("summaryIndex")]
        public int SummaryIndex
        {
            get { return _summaryIndex; }
            set
            {
                _summaryIndex = value;
                MarkDirty("SummaryIndex");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias "DefaultSummaryResult" differs from the "SummaryResult" registration key.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "DefaultSummaryResult";

        public SummaryResultDescription()
		{

		}
	}

	/// <summary>
	/// A class containing metadata for the <see cref="SummaryResultDescription"/> class.
	/// </summary>
	public class SummaryResultDescriptionMetadata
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
			// An int maps to "Number:int", the same Number: form that doubles use in other tables.
			metadata["SummaryIndex"] = "Number:int";
		}

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SummaryResult", () => { return new SummaryResultDescription(); });
			context.Register("SummaryResult", _metadata);
		}
	}
}

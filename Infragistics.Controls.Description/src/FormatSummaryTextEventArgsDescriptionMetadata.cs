using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods and metadata for serializing the <see cref="FormatSummaryTextEventArgsDescription"/> class.
	/// </summary>
	public class FormatSummaryTextEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		// Static methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// No dependent types are registered here, so the first call only builds the
			// dictionary.
			if (_metadata == null)
			{
				// Initialize the members that are of a complex type. This is used to make it easier to register metadata 
				// ahead of time which is important for performance.
				
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context,  Dictionary<string, string> metadata)
		{
			metadata["Field"] = "String";
			metadata["DisplayName"] = "String";
			// SummaryResultRef maps to SummaryResult on both targets, and every other key is a
			// plain String.
			metadata["SummaryResultRef"] = "(w:SummaryResult,wf:SummaryResult)DataRef";
			metadata["FormattedResult"] = "String";
			metadata["FormattedText"] = "String";
		}
		// Registration
		/// <summary>
		/// Registers the FormatSummaryTextEventArgsDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory lets a client description of type "FormatSummaryTextEventArgs" be
			// rebuilt as a new instance.
			context.RegisterDescriptionConstructor("FormatSummaryTextEventArgs", () =>
				new FormatSummaryTextEventArgsDescription());
			context.Register("FormatSummaryTextEventArgs", _metadata);
		}
	}
}

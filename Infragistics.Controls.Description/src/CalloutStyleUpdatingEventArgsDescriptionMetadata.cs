/*
 * Builds the style-updating event-argument tag dictionary on first use and registers it with a
 * factory under "CalloutStyleUpdatingEventArgs". EnsureMetadata also registers SeriesDescription's
 * metadata for the Series property. The dictionary has no parent chain, so it holds only the nine
 * keys set in FillMetadata.
 */
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A client description metadata provider for the CalloutStyleUpdatingEventArgs type.
	/// </summary>
	public partial class CalloutStyleUpdatingEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				// register all parents
				FillMetadata(context, _metadata);
				Infragistics.Controls.Description.SeriesDescriptionMetadata.Register(context);

			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// These DataRef tags list only w and wf aliases, and Series below has no alias prefix,
			// unlike the series-selecting event's tags.
			metadata["XValueRef"] = @"(w:XValue,wf:XValue)DataRef";
			metadata["YValueRef"] = @"(w:YValue,wf:YValue)DataRef";
			metadata["ItemRef"] = @"(w:Item,wf:Item)DataRef";
			metadata["Series"] = @"ExportedType:Series";
			metadata["Background"] = @"Brush";
			metadata["TextColor"] = @"Brush";
			metadata["Outline"] = @"Brush";
			metadata["LeaderBrush"] = @"Brush";
			metadata["StrokeThickness"] = @"Number:double";
		}

		/// <summary>
		/// This method registers all client descriptions used by the CalloutStyleUpdatingEventArgs type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// EnsureMetadata runs first so that _metadata is non-null when it is passed to
			// context.Register.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutStyleUpdatingEventArgs", () => { return new CalloutStyleUpdatingEventArgsDescription(); });
			context.Register("CalloutStyleUpdatingEventArgs", _metadata);
		}
	}
}

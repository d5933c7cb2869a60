/*
 * Builds the tag dictionary for the series-selecting event arguments on first use and registers it
 * with a factory under "CalloutSeriesSelectingEventArgs". FillMetadata starts from an empty
 * dictionary with no parent chain. EnsureMetadata also registers SeriesDescription's metadata
 * because the Series property holds that type.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A client description metadata provider for the CalloutSeriesSelectingEventArgs type.
	/// </summary>
	public partial class CalloutSeriesSelectingEventArgsDescriptionMetadata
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
			metadata["XValueRef"] = @"(w:XValue,j:xValue,wf:XValue)DataRef";
			metadata["YValueRef"] = @"(w:YValue,j:yValue,wf:YValue)DataRef";
			metadata["ItemRef"] = @"(w:Item,j:item,wf:Item)DataRef";
			// Alongside the exported Series type, this tag lists a j alias, _internalSeries; the
			// three DataRef tags above list j aliases as well, which the style-updating metadata
			// does not.
			metadata["Series"] = @"(j:_internalSeries)ExportedType:Series";
			metadata["SeriesName"] = @"String";
		}

		/// <summary>
		/// This method registers all client descriptions used by the CalloutSeriesSelectingEventArgs type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutSeriesSelectingEventArgs", () => { return new CalloutSeriesSelectingEventArgsDescription(); });
			context.Register("CalloutSeriesSelectingEventArgs", _metadata);
		}
	}
}

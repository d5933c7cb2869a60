/*
 * Builds the vertical stacked series base metadata once by adding XAxisRef and YAxisRef to the
 * StackedSeriesBase entries. Register stores it without a constructor because the described class
 * is abstract. It calls the base class's FillMetadata, not its Register, so the base
 * EnsureMetadata step that registers StackedSeriesCreatedEventArgs does not run from here.
 */
using Infragistics.Description;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class VerticalStackedSeriesBaseDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
StackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.Register("VerticalStackedSeriesBase", _metadata);
		}
	}
}

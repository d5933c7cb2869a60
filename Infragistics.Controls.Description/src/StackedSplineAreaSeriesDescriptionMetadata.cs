/*
 * Registers the stacked spline area series description with a context. The cached dictionary is
 * made up entirely of the horizontal stacked series base entries, and Register pairs it with a
 * constructor under the same name. The module class forwards to Register.
 */
using Infragistics.Description;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class StackedSplineAreaSeriesDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
// This class is concrete, so unlike the abstract bases it also gets a constructor registered under
// its type name.
context.RegisterDescriptionConstructor("StackedSplineAreaSeries", () => new StackedSplineAreaSeriesDescription());
			context.Register("StackedSplineAreaSeries", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class StackedSplineAreaSeriesDescriptionModule{
		public static void Register(TypeDescriptionContext context) {
			StackedSplineAreaSeriesDescriptionMetadata.Register(context);
		}
	}
}

/*
 * Registers the description of the linear graph align-label event arguments with a context. Its
 * whole metadata is the set of format-label event args entries, filled into a dictionary that is
 * cached after the first fill. No module class wraps Register here.
 */
using Infragistics.Description;
using System.Collections.Generic;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class AlignLinearGraphLabelEventArgsDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
FormatLinearGraphLabelEventArgsDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
context.RegisterDescriptionConstructor("AlignLinearGraphLabelEventArgs", () => new AlignLinearGraphLabelEventArgsDescription());
			context.Register("AlignLinearGraphLabelEventArgs", _metadata);
		}
	}
}

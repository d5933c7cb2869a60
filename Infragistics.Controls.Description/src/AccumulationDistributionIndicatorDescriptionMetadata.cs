/*
 * Registers the accumulation/distribution indicator description with a context. The cached
 * dictionary holds only the entries from StrategyBasedIndicatorDescriptionMetadata, since this
 * type adds none. Register pairs the dictionary with a constructor under the same type name, and
 * the module class forwards to Register.
 */
using Infragistics.Description;
using System.Collections.Generic;
using Infragistics.Financial;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class AccumulationDistributionIndicatorDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
// The constructor is registered before the metadata, and both use the name returned by the
// description's Type property.
context.RegisterDescriptionConstructor("AccumulationDistributionIndicator", () => new AccumulationDistributionIndicatorDescription());
			context.Register("AccumulationDistributionIndicator", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class AccumulationDistributionIndicatorDescriptionModule{
		public static void Register(TypeDescriptionContext context) {
			AccumulationDistributionIndicatorDescriptionMetadata.Register(context);
		}
	}
}

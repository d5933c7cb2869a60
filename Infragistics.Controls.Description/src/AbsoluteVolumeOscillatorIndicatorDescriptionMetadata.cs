/*
 * Builds this indicator's metadata dictionary on the first Register call and registers it, with a
 * constructor, under AbsoluteVolumeOscillatorIndicator. The dictionary starts from the
 * strategy-based indicator entries and then adds the two period entries. The module class only
 * forwards to Register.
 */
using Infragistics.Description;
using System.Collections.Generic;
using Infragistics.Financial;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class AbsoluteVolumeOscillatorIndicatorDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		/// <summary>
		/// The dictionary is filled only while the cache is null, so a different context passed on
		/// a later call does not change its contents.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
// Base entries go in first, so a key added below with the same name replaces the inherited value.
StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
metadata["ShortPeriod"] = "Number:int";
metadata["LongPeriod"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
context.RegisterDescriptionConstructor("AbsoluteVolumeOscillatorIndicator", () => new AbsoluteVolumeOscillatorIndicatorDescription());
			context.Register("AbsoluteVolumeOscillatorIndicator", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class AbsoluteVolumeOscillatorIndicatorDescriptionModule{
		public static void Register(TypeDescriptionContext context) {
			AbsoluteVolumeOscillatorIndicatorDescriptionMetadata.Register(context);
		}
	}
}

/*
 * Registers a constructor and a tag map under MassIndexIndicator; the map is built once from the
 * strategy-based indicator entries alone.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class MassIndexIndicatorDescriptionMetadata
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
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
		}

		/// <summary>
		/// Both registrations use the same name that MassIndexIndicatorDescription.Type returns,
		/// and they pass on the shared static dictionary.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("MassIndexIndicator", () => { return new MassIndexIndicatorDescription(); });
			context.Register("MassIndexIndicator", _metadata);
		}
	}

}

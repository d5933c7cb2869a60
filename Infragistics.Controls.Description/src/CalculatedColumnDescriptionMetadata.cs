/*
 * Registers CalculatedColumn with an empty property map and a factory for new instances.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class CalculatedColumnDescriptionMetadata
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
		/// <summary>
		/// Adds no entries, so the map built by EnsureMetadata stays empty but non-null, and later
		/// Register calls reuse it.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalculatedColumn", () => 
			{ 
				var instance = new CalculatedColumnDescription();
				return instance;
			});
			context.Register("CalculatedColumn", _metadata);
		}
	}
}

/*
 * Caches a tag map made of the base contour resolver entries plus ValueCount, tagged as
 * Number:int, and registers it with a constructor under LinearContourValueResolver.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class LinearContourValueResolverDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The map is filled only while the static cache is null, so FillMetadata runs once no
		/// matter how many contexts call Register.
		/// </summary>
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
			ContourValueResolverDescriptionMetadata.FillMetadata(context, metadata);
			metadata["ValueCount"] = @"Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LinearContourValueResolver", () => { return new LinearContourValueResolverDescription(); });
			context.Register("LinearContourValueResolver", _metadata);
		}
	}

}

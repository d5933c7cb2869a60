/*
 * Registers an empty property map under the FilterExpression name with no constructor; the
 * description class is abstract, so only its metadata is made known to the context.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class FilterExpressionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
			FilterExpressionDescriptionMetadata.EnsureMetadata(context);
			context.Register("FilterExpression", _metadata);
		}
	}
}

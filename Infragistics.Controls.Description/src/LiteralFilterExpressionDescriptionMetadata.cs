/*
 * Builds once and caches the LiteralFilterExpression tag map from the base filter expression
 * entries plus two of its own, then registers it with a constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class LiteralFilterExpressionDescriptionMetadata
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
			FilterExpressionDescriptionMetadata.FillMetadata(context, metadata);
			// LiteralValue gets the Unknown tag, matching its object type in the description
			// class; LeaveUnquoted is tagged Boolean.
			metadata["LiteralValue"] = @"Unknown";
			metadata["LeaveUnquoted"] = @"Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LiteralFilterExpression", () => { return new LiteralFilterExpressionDescription(); });
			context.Register("LiteralFilterExpression", _metadata);
		}
	}

}

/*
 * Registers the axis-range event-args description with a TypeDescriptionContext. It supplies a
 * static map from property names to type tags, built on first use, and a factory that creates a
 * new description on each call.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AxisRangeChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is built only on the first call. Later calls reuse it even when they pass a
			// different context.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["OldMinimumValue"] = "Number:double";
			metadata["MinimumValue"] = "Number:double";
			metadata["OldMaximumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AxisRangeChangedEventArgs", () => 
			{ 
				var instance = new AxisRangeChangedEventArgsDescription();
				return instance;
			});
			context.Register("AxisRangeChangedEventArgs", _metadata);
		}
	}
}

/*
 * Caches, on first use, a map tagging the ten LinearGraphRangeDescription properties, then
 * registers it with a constructor under LinearGraphRange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class LinearGraphRangeDescriptionMetadata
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
		/// No base fill is called because the description class derives directly from Description.
		/// These ten entries are therefore the whole map: Name is String, Brush and Outline are
		/// Brush, and the rest are Number:double.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Name"] = @"String";
			metadata["Brush"] = @"Brush";
			metadata["Outline"] = @"Brush";
			metadata["StartValue"] = @"Number:double";
			metadata["EndValue"] = @"Number:double";
			metadata["InnerStartExtent"] = @"Number:double";
			metadata["InnerEndExtent"] = @"Number:double";
			metadata["OuterStartExtent"] = @"Number:double";
			metadata["OuterEndExtent"] = @"Number:double";
			metadata["StrokeThickness"] = @"Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LinearGraphRange", () => { return new LinearGraphRangeDescription(); });
			context.Register("LinearGraphRange", _metadata);
		}
	}

}

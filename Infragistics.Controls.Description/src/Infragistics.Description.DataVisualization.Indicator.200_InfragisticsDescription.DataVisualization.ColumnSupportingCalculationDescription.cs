/*
 * Registers the name "ColumnSupportingCalculation" with a TypeDescriptionContext, pairing a
 * factory for ColumnSupportingCalculationDescription with a metadata map. The description declares
 * no properties of its own, and FillMetadata neither adds entries nor calls a base fill, so the
 * registered map is empty.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents an indicator visualization.
    /// </summary>
	[DontObfuscate]
    [DontHide]
    public class ColumnSupportingCalculationDescription : Description
    {
		public virtual string Type { get { return "ColumnSupportingCalculation"; } }

    }
	public class ColumnSupportingCalculationDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;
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
			// The dictionary is created only on the first call and reused after that.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnSupportingCalculation",
					() =>
					{
						return new ColumnSupportingCalculationDescription();
					}
				);
			context.Register("ColumnSupportingCalculation", _metadata);

		}
	}
}

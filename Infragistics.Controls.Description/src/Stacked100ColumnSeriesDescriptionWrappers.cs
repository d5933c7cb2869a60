/*
 * Declares the "Stacked100ColumnSeries" description, a StackedColumnSeriesDescription whose only
 * change is its Type string. Its metadata is the StackedColumnSeries map, filled once into a
 * static dictionary through StackedColumnSeriesDescriptionMetadata.FillMetadata. Register passes
 * the context that dictionary together with a factory that creates a new instance per call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a Stacked100ColumnSeries.</en>
	/// 	<ja>Describes a Stacked100ColumnSeries.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class Stacked100ColumnSeriesDescription : StackedColumnSeriesDescription
	{
		public override string Type
		{
			get
			{
				return "Stacked100ColumnSeries";
			}
		}
	}


    public class Stacked100ColumnSeriesDescriptionMetadata
    {
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Adds no entries after the base fill, so the registered map matches the stacked column
        /// map.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			StackedColumnSeriesDescriptionMetadata.FillMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Stacked100ColumnSeries", () => { return new Stacked100ColumnSeriesDescription(); });
            context.Register("Stacked100ColumnSeries", _metadata);
        }
    }
}

/*
 * Declares the "Stacked100BarSeries" description as a StackedBarSeriesDescription with its own
 * Type string and no added properties. The metadata class builds a static map once by delegating
 * to StackedBarSeriesDescriptionMetadata.FillMetadata. Register then hands the context both a
 * constructor lambda and that map under the same key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a Stacked100BarSeries.</en>
	/// 	<ja>Describes a Stacked100BarSeries.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class Stacked100BarSeriesDescription : StackedBarSeriesDescription
	{
		public override string Type
		{
			get
			{
				return "Stacked100BarSeries";
			}
		}
	}


    public class Stacked100BarSeriesDescriptionMetadata
    {
        /// <summary>
        /// The null check makes the fill happen only once; the context given on later calls is not
        /// used.
        /// </summary>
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
			StackedBarSeriesDescriptionMetadata.FillMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Stacked100BarSeries", () => { return new Stacked100BarSeriesDescription(); });
            context.Register("Stacked100BarSeries", _metadata);
        }
    }
}

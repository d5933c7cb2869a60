/*
 * Registers the "Stacked100AreaSeries" description, which differs from
 * StackedAreaSeriesDescription only in its Type string. Its metadata map holds exactly the
 * StackedAreaSeries entries, copied in once by FillMetadata on the first Register call and kept in
 * a static field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a Stacked100AreaSeries.</en>
	/// 	<ja>Describes a Stacked100AreaSeries.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class Stacked100AreaSeriesDescription : StackedAreaSeriesDescription
	{
		public override string Type
		{
			get
			{
				return "Stacked100AreaSeries";
			}
		}
	}


    public class Stacked100AreaSeriesDescriptionMetadata
    {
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
			StackedAreaSeriesDescriptionMetadata.FillMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory key, the map key and the Type string are the same literal; changing one
            // without the others would register the map and the factory under different names.
            context.RegisterDescriptionConstructor("Stacked100AreaSeries", () => { return new Stacked100AreaSeriesDescription(); });
            context.Register("Stacked100AreaSeries", _metadata);
        }
    }
}

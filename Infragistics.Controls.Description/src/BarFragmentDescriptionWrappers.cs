/*
 * Registers the "BarFragment" description: a factory that creates BarFragmentDescription, and a
 * property map filled once from ColumnFragmentDescriptionMetadata. The bar type therefore carries
 * the same RadiusX and RadiusY entries as a column fragment and adds none of its own. The same key
 * string is used for the factory, the map and the Type property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a BarFragment.</en>
	/// 	<ja>Describes a BarFragment.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class BarFragmentDescription : ColumnFragmentDescription
	{
		public override string Type
		{
			get
			{
				return "BarFragment";
			}
		}
	}


    public class BarFragmentDescriptionMetadata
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
			ColumnFragmentDescriptionMetadata.FillMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda creates a new description on each call rather than sharing one instance.
            context.RegisterDescriptionConstructor("BarFragment", () => { return new BarFragmentDescription(); });
            context.Register("BarFragment", _metadata);
        }
    }
}

/*
 * Registers the "SplineAreaFragment" description by pairing a factory for
 * SplineAreaFragmentDescription with a property map. The map is built lazily and only once, by
 * filling an empty dictionary through SplineFragmentBaseDescriptionMetadata, which in turn chains
 * to the spline series base. Every entry is inherited and none is added here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a SplineAreaFragment.</en>
	/// 	<ja>Describes a SplineAreaFragment.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class SplineAreaFragmentDescription : SplineFragmentBaseDescription
	{
		public override string Type
		{
			get
			{
				return "SplineAreaFragment";
			}
		}
	}


    public class SplineAreaFragmentDescriptionMetadata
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
			SplineFragmentBaseDescriptionMetadata.FillMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            // Runs before both registrations, so the map passed to the context is never null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SplineAreaFragment", () => { return new SplineAreaFragmentDescription(); });
            context.Register("SplineAreaFragment", _metadata);
        }
    }
}

/*
 * Declares the concrete "SplineFragment" description, which only overrides Type, and registers it
 * with a TypeDescriptionContext. Its property map is filled once from
 * SplineFragmentBaseDescriptionMetadata and kept in a static field. Repeated Register calls
 * therefore reuse the same dictionary instance, and each context gets a factory that returns a new
 * SplineFragmentDescription.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a SplineFragment.</en>
	/// 	<ja>Describes a SplineFragment.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class SplineFragmentDescription : SplineFragmentBaseDescription
	{
		public override string Type
		{
			get
			{
				return "SplineFragment";
			}
		}
	}


    public class SplineFragmentDescriptionMetadata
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
            // Fills the map only on the first call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SplineFragment", () => { return new SplineFragmentDescription(); });
            context.Register("SplineFragment", _metadata);
        }
    }
}

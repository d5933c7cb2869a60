/*
 * Pairs a concrete description type, whose Type string is "AreaFragment", with a metadata class.
 * The metadata class builds a property map once and registers both a factory and that map with a
 * TypeDescriptionContext under the same key. The map holds only entries inherited through
 * FragmentBaseDescriptionMetadata, because this type adds no properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a AreaFragment.</en>
	/// 	<ja>Describes a AreaFragment.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class AreaFragmentDescription : FragmentBaseDescription
	{
		public override string Type
		{
			get
			{
				return "AreaFragment";
			}
		}
	}


    public class AreaFragmentDescriptionMetadata
    {
        /// <summary>
        /// Builds the shared static map on the first call only; later calls, even with another
        /// context, reuse it.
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
			FragmentBaseDescriptionMetadata.FillMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AreaFragment", () => { return new AreaFragmentDescription(); });
            context.Register("AreaFragment", _metadata);
        }
    }
}

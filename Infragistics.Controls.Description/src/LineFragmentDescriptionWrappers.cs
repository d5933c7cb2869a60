/*
 * Declares the "LineFragment" description type and its metadata registration. The map is built
 * once into a static field by chaining to FragmentBaseDescriptionMetadata, so it holds only
 * inherited entries. Register then gives the context a factory for new LineFragmentDescription
 * objects and the map, both under the key that the Type property also returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a LineFragment.</en>
	/// 	<ja>Describes a LineFragment.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class LineFragmentDescription : FragmentBaseDescription
	{
		public override string Type
		{
			get
			{
				return "LineFragment";
			}
		}
	}


    public class LineFragmentDescriptionMetadata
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
			FragmentBaseDescriptionMetadata.FillMetadata(context, metadata);
        }

        /// <summary>
        /// Null until the first Register call fills it.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LineFragment", () => { return new LineFragmentDescription(); });
            context.Register("LineFragment", _metadata);
        }
    }
}

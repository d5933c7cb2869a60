/*
 * Registers the metadata of the abstract "FragmentBase" description without a factory, since an
 * abstract class cannot be created. Its map carries only the HorizontalAnchoredCategorySeries
 * entries, and the area, column and line fragment metadata classes call FillMetadata here to
 * inherit them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a FragmentBase.</en>
	/// 	<ja>Describes a FragmentBase.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public abstract class FragmentBaseDescription : HorizontalAnchoredCategorySeriesDescription
	{
		public override string Type
		{
			get
			{
				return "FragmentBase";
			}
		}
	}


    public class FragmentBaseDescriptionMetadata
    {
        /// <summary>
        /// Fills the static map lazily; the context argument matters only on that first call.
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
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FragmentBase", _metadata);
        }
    }
}

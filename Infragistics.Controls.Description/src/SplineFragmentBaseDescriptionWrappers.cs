/*
 * Provides the abstract spline fragment base description and its metadata. FillMetadata copies the
 * spline series base entries unchanged and is called by the spline and spline area fragment
 * metadata classes. Register records only the map under "SplineFragmentBase" and no factory,
 * because an abstract type cannot be created.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a SplineFragmentBase.</en>
	/// 	<ja>Describes a SplineFragmentBase.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public abstract class SplineFragmentBaseDescription : SplineSeriesBaseDescription
	{
		public override string Type
		{
			get
			{
				return "SplineFragmentBase";
			}
		}
	}


    public class SplineFragmentBaseDescriptionMetadata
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
			SplineSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
        }

        /// <summary>
        /// Shared by every context this class registers with.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("SplineFragmentBase", _metadata);
        }
    }
}

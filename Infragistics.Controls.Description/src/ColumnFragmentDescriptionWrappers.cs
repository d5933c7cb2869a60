/*
 * Describes a column fragment with two numeric radius properties and registers it under the key
 * "ColumnFragment". Each setter stores the value and marks the property name dirty, so a later
 * IsDirty check reports only the properties that were assigned, even if they were assigned their
 * default of 0. The metadata map starts with the FragmentBase entries and then adds one
 * "Number:double" entry per radius, keyed by the same names the setters pass to MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a ColumnFragment.</en>
	/// 	<ja>Describes a ColumnFragment.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class ColumnFragmentDescription : FragmentBaseDescription
	{
		public override string Type
		{
			get
			{
				return "ColumnFragment";
			}
		}

		private double _radiusX;
		[ClientName("radiusX")]
		public double RadiusX
		{
			get
			{
				return this._radiusX;
			}
			set
			{
				this._radiusX = value;
				this.MarkDirty("RadiusX");
			}
		}

		private double _radiusY;
		[ClientName("radiusY")]
		public double RadiusY
		{
			get
			{
				return this._radiusY;
			}
			set
			{
				this._radiusY = value;
				this.MarkDirty("RadiusY");
			}
		}
	}


    public class ColumnFragmentDescriptionMetadata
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
        /// The base fill runs first, so these two entries overwrite any inherited entry with the
        /// same key.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			FragmentBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
        }

        private static Dictionary<string, string> _metadata;

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnFragment", () => { return new ColumnFragmentDescription(); });
            context.Register("ColumnFragment", _metadata);
        }
    }
}

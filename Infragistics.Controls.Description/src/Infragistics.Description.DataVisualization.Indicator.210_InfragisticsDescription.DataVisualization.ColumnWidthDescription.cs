using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Base class we should use when referring to a column width description.
    /// </summary>
	[DontObfuscate]
    [DontHide]
    public class ColumnWidthDescription : Description
    {
		public virtual string Type { get { return "ColumnWidth"; } }

        /// <summary>
        /// False by default, which makes Value an absolute width unless star sizing is switched on.
        /// </summary>
        private bool _isStarSized;
		/// <summary>
        /// Gets whether the <see cref="Value"/> is a Percentage of the available width or whether it is an absolute value.
        /// </summary>
        [ClientName("isStarSized")]
        public bool IsStarSized
        {
            get
            {
                return this._isStarSized;
            }
            set
            {
                this._isStarSized = value;
                MarkDirty("IsStarSized");
            }
        }

        /// <summary>
        /// Value is read as pixels or as a share of the available width depending on IsStarSized;
        /// the two must be set together to mean anything.
        /// </summary>
        private double _value;
		/// <summary>
        /// Gets the value of the width in pixels or percent.
        /// </summary>
        /// <remarks>
        /// See the IsStarSized property description for the explanation of the behavior.
        /// </remarks>
        [ClientName("value")]
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// Defaults to 0.0, which places no lower bound on the width.
        /// </summary>
        private double _minimumWidth;
		/// <summary>
        /// Get the minimum width in pixels.
        /// </summary>
        [ClientName("minimumWidth")]
        public double MinimumWidth
        {
            get
            {
                return this._minimumWidth;
            }
            set
            {
                this._minimumWidth = value;
                MarkDirty("MinimumWidth");
            }
        }
    }
	public class ColumnWidthDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}


		/// <summary>
		/// No base entries are added, so the type is described only by these three properties.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{

			metadata["IsStarSized"] = "Boolean";
			metadata["Value"] = "Number:double";
			metadata["MinimumWidth"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor is registered under "ColumnWidth", the same name returned by Type.
			context.RegisterDescriptionConstructor("ColumnWidth",
					() =>
					{
						return new ColumnWidthDescription();
					}
				);
			context.Register("ColumnWidth", _metadata);

		}
	}

	[DontObfuscate]
	public class ColumnWidthDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ColumnWidthDescriptionMetadata.Register(context);
		}
	}
}

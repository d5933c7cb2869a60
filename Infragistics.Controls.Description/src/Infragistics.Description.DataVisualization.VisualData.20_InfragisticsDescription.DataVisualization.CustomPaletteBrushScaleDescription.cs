using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
	/// <summary>
    /// Represents a <see cref="BrushScaleDescription"/> that aggregates an array of brushes a.k.a. "color palette".
    /// </summary>
    /// <remarks>
    /// This <see cref="BrushScaleDescription"/> will interpolate the value of the scale at a certain offset with one of
    /// these brushes. The selection algorithm depends on the <see cref="CustomPaletteBrushScaleDescription.BrushSelectionMode"/>
    /// property. When the <b>RoundRobin</b> mode is applied the fixed-length palette of brushes is repeated for
    /// scale values exceeding the predefined range. When the <b>FixedInterpolation</b> mode is applied smooth gradient is
    /// generated for scale values below the minimum and above the maximum. When the <b>RoundRobinInterpolation</b> mode is
    /// applied smooth gradient is generated for the scale values above the maximum - just like in the round-robin mode.
    /// </remarks>
	[DontObfuscate]
    [DontHide]
    public class CustomPaletteBrushScaleDescription : BrushScaleDescription
    {
		/// <summary>
		/// The override changes the registered type name, so this scale serializes as
		/// "CustomPaletteBrushScale" instead of the base name.
		/// </summary>
		public override string Type { get { return "CustomPaletteBrushScale"; } }

        /// <summary>
        /// Held as a string with no validation; null means the value was never set on this
        /// description.
        /// </summary>
        private string _brushSelectionMode;
		/// <summary>
        /// This property instructs the scale how it should handle scale values beyond the predefined range.
        /// </summary>
        /// <remarks>
        /// Defaults to <b>RoundRobin</b>.
        /// </remarks>
        [ClientName("brushSelectionMode")]
        public string BrushSelectionMode
        {
            get
            {
                return this._brushSelectionMode;
            }
            set
            {
                this._brushSelectionMode = value;
                MarkDirty("BrushSelectionMode");
            }
        }
    }
}

using Infragistics.Controls.Implementation;
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Inputs
{
    /// <summary>
    /// An icon drawn from an SVG path and filled with a brush.
    /// </summary>
    internal interface IIcon
    {
        /// <summary>
        /// Gets or sets the brush that will be used to fill the closeable button.
        /// </summary>
        Brush Fill { get; set; }

        /// <summary>
        /// Path data in SVG path syntax.
        /// </summary>
        [ClientName("svgPath")]
        string SVGPath { get; set; }
    }
}

using System.ComponentModel.Design;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using System.Windows.Automation;
using System.Reflection;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts.Extended;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies the pointer location.
    /// </summary>
    public enum PointerTooltipPointerLocation
    {
        /// <summary>
        /// Automatically chooses the most reasonable pointer location based on the position of the mouse.
        /// </summary>
        Auto,

        /// <summary>
        /// Pointer will be located in the top left corner.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Pointer will be located in the top middle.
        /// </summary>
        TopMiddle,

        /// <summary>
        /// Pointer will be located in the top right corner.
        /// </summary>
        TopRight,

        /// <summary>
        /// Pointer will be located on the right at the top.
        /// </summary>
        RightTop,

        /// <summary>
        /// Pointer will be located on the right in the center.
        /// </summary>
        RightMiddle,

        /// <summary>
        /// Pointer will be located on the right at the bottom.
        /// </summary>
        RightBottom,

        /// <summary>
        /// Pointer will be located in the bottom right corner.
        /// </summary>
        BottomRight,

        /// <summary>
        /// Pointer will be located in the bottom middle.
        /// </summary>
        BottomMiddle,

        /// <summary>
        /// Pointer will be located in the bottom left corner.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Pointer will be located on the left at the bottom.
        /// </summary>
        LeftBottom,

        /// <summary>
        /// Pointer will be located on the left in the center.
        /// </summary>
        LeftMiddle,

        /// <summary>
        /// Pointer will be located on the left at the top.
        /// </summary>
        LeftTop,
    }
}

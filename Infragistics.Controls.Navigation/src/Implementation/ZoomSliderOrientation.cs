using System.Windows;

namespace Infragistics.Controls.Navigation.Implementation
{
    /// <summary>

    /// <para>Indicates which orientation the thumb track is oriented to.</para>

    /// </summary>

    internal enum ZoomSliderOrientation
    {
        /// <summary>

        /// Thumbs are positioned along a horizontal axis.

        /// </summary>

        Horizontal,
        /// <summary>

        /// Thumbs are positioned along a vertical axis.

        /// </summary>

        Vertical
    }
}

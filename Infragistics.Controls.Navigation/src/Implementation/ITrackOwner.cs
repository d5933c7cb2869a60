using System.Windows;

namespace Infragistics.Controls.Navigation.Implementation
{
    /// <summary>

    /// <para>An abstraction of an owner for the Track class, but which can potentially</para>

    /// <para>be used in other containers.  An owner provides access to the orientation</para>

    /// <para>of the track.</para>

    /// </summary>

    internal interface ITrackOwner
    {
        /// <summary>

        /// Indicates how the control is oriented.

        /// </summary>

        ZoomSliderOrientation Orientation

        {

            // ZoomSlider implements this and is made the Owner of both thumbs and the range in its
            // constructor.
            get;

        }
    }
}

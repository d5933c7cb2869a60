using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies the axes to butt against the floor of a 3D surface chart
    /// </summary>
    [Flags]
    public enum AxisFlags3D
    {
        /// <summary>
        /// Specifies that no axes should be buted against the floor of a 3D chart
        /// </summary>
        None = 0, 

        /// <summary>
        /// Specifies the X axis is butted against the floor of a 3D chart
        /// </summary>
        X = 1, 

        /// <summary>
        /// Specifies the Y axis is butted against the floor of a 3D chart
        /// </summary>
        Y = 2, 

        /// <summary>
        /// Specifies the Z axis is butted against the floor of a 3D chart
        /// </summary>
        Z = 4, 

        /// <summary>
        /// Specifies the X and Y axes are butted against the floor of a 3D chart
        /// </summary>
        XY = 3, 

        /// <summary>
        /// Specifies the X and Z axes are butted against the floor of a 3D chart
        /// </summary>
        XZ = 5, 
        
        /// <summary>
        /// Specifies the X, Y and Z axes are butted against the floor of a 3D chart
        /// </summary>
        XYZ = 7, 

        /// <summary>
        /// Specifies the Y and Z axes are butted against the floor of a 3D chart
        /// </summary>
        YZ = 6
    }
}

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Implementation
{
    /// <summary>
    /// Specifies the shadow overlay mode used for certain controls.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    [DontHide]
    public enum ElevationMode
    {
        /// <summary>
        /// The control will automatically display the shadow mode based on the control theme.
        /// </summary>
        Auto,
        /// <summary>
        /// The control will use the material shadow mode regardless of the theme.
        /// </summary>
        MaterialShadow,
        /// <summary>
        /// The control will use the halo shadow mode regardless of the theme.
        /// </summary>
        HaloShadow
    }
}

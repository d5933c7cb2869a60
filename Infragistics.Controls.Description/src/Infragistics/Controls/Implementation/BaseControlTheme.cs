using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Implementation
{
    /// <summary>
    /// Specifies the theme for the control.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [SwiftWidget]
    [WFWidget]
    [HybridJavaWidget]
    [DontHide]
    public enum BaseControlTheme
    {
        /// <summary>
        /// Represents the default theme for the control.
        /// </summary>
        [SwiftClientName("defaultTheme")]
        Default,
        /// <summary>
        /// Specifies a fluent style theme which is close to the Office2019 colored style.
        /// </summary>
        DenaliLight,
        /// <summary>
		/// Specifies a fluent style theme which is based on Google's themes.
        /// </summary>
        MaterialLight,
    }
}

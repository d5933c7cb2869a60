using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Implementation
{
    /// <summary>
    /// Represents the possible densities of a control.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    [DontHide]
    public enum ControlDisplayDensity
    {
        /// <summary>
        /// The control will render with an automatic density based on the outer scope.
        /// If a control density has not been specified in your outer scope, this will result to a "Comfortable" control density.
        /// </summary>
        Auto = 0,
        /// <summary>
        /// The control will render in its original form with "maximum spacing" presented around controls.
        /// </summary>
        Comfortable = 1,
        /// <summary>
        /// The control will render with "medium sizing" for controls contained within.
        /// </summary>
        Cosy = 2,
        /// <summary>
        /// The control will render with "minimum spacing" presented around controls.
        /// </summary>
        Compact = 3,
    }
}

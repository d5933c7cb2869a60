namespace Infragistics.Controls.Description {
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;

using System.ComponentModel;

    // Begin Class: ChaikinOscillatorIndicatorDescriptionModule
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    /// <summary>
    /// Desribes a ChaikinOscillatorIndicator.
    ///  
    /// </summary>
    public class ChaikinOscillatorIndicatorDescriptionModule
	{
		/// <summary>
		/// Registers all types for this module within the specified context.
		/// </summary>
        /// <param name="context">The context</param>
		public static void Register(TypeDescriptionContext context)
        {
            // The module registers only this indicator's metadata and constructor.
            ChaikinOscillatorIndicatorDescriptionMetadata.Register(context);
        }
	}
	
    // End Class: ChaikinOscillatorIndicatorDescriptionModule
}

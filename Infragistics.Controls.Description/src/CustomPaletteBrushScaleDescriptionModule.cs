using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is an obfuscator friendly class that is used to register all of the description classes in this module.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class CustomPaletteBrushScaleDescriptionModule
    {
        /// <summary>
        /// Registers only the one description class this module holds; calling it again repeats the
        /// context registration.
        /// </summary>
        public static void Register( TypeDescriptionContext context )
        {
            CustomPaletteBrushScaleDescriptionMetadata.Register( context );
        }
    }
}

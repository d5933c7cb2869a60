using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Infragistics control type : GridColumnHideOptions metadata description.
    /// </summary>
    /// <exportedType name="GridColumnHideOptions" />
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridColumnHideOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        /// <summary>
        /// Gets the association name of the type described by this metadata description.
        /// </summary>
        public override string Type
        {
            // Must match the key used when registering this type's metadata and factory.
            get
            {
                return "GridColumnHideOptions";
            }
        }

    }
}

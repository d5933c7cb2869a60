/*
 * Supplies a description object that declares no properties of its own. Its only member reports
 * the type name "MultiColumnComboBoxValueChangedEventArgs", the same key under which
 * MultiColumnComboBoxValueChangedEventArgsDescriptionMetadata registers the factory that creates
 * this class.
 */
using Infragistics.Controls.Editors;
using Infragistics;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;
using Infragistics.Virtualization;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Themes;
using Infragistics.Controls.Maps;
using Infragistics.Themes.Office2013;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    
    
    [DontHide]
    [DontObfuscate]
    public  class MultiColumnComboBoxValueChangedEventArgsDescription : Description
    {
        

        public virtual string Type
        {
            get
            {
                return "MultiColumnComboBoxValueChangedEventArgs";
            }
        }
    }
}

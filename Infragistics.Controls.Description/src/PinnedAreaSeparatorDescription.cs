/*
 * Description type that adds nothing to DefinitionBaseDescription except reporting the type name
 * PinnedAreaSeparator. That name is the key under which its metadata class registers the factory.
 */
using Infragistics.Controls.Menus;
using Infragistics;
using Infragistics.Controls.Maps;
using Infragistics.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Controls.Charts;
using Infragistics.Themes;
using Infragistics.Themes.Office2013;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    
    
    [DontHide]
    [DontObfuscate]
    public  class PinnedAreaSeparatorDescription : DefinitionBaseDescription
    {
        
        public override string Type
        {
            get
            {
                return "PinnedAreaSeparator";
            }
        }
    }
}

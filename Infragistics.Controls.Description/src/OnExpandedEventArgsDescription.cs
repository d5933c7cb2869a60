/*
 * Description object with no properties of its own. Its only member returns the type name
 * OnExpandedEventArgs, the same key OnExpandedEventArgsDescriptionMetadata uses when it registers
 * the factory that creates this class.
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
    public  class OnExpandedEventArgsDescription : Description
    {
        

        public virtual string Type
        {
            get
            {
                return "OnExpandedEventArgs";
            }
        }
    }
}

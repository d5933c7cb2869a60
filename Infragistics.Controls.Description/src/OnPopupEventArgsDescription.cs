/*
 * Description object with no properties of its own. Its only member returns the type name
 * OnPopupEventArgs, the same key OnPopupEventArgsDescriptionMetadata uses when it registers the
 * factory that creates this class.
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
    public  class OnPopupEventArgsDescription : Description
    {
        

        public virtual string Type
        {
            get
            {
                return "OnPopupEventArgs";
            }
        }
    }
}

/*
 * Extends the geographic map imagery description with one string setting, TilePath. Type reports
 * OpenStreetMapImagery, the key under which the matching metadata class registers this class's
 * factory.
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
    public  class OpenStreetMapImageryDescription : GeographicMapImageryDescription
    {
        
        /// <summary>
        /// Null until TilePath is assigned.
        /// </summary>
        private string _tilePath;

        public override string Type
        {
            get
            {
                return "OpenStreetMapImagery";
            }
        }
        ///<type>string</type>
        [ClientName("tilePath")]
        public string TilePath
        {
            get
            {
                return _tilePath;
            }
            // Stores the value and then calls MarkDirty with "TilePath", which is also the
            // metadata key. The path's format is not checked, so any string, null or empty
            // included, is kept.
            set
            {
                _tilePath = value;
                MarkDirty("TilePath");
            }
            
        }
    }
}

/*
 * Holds three values for a CellStyleRequestedEventArgs description, each exposed to clients under
 * the lower-camel name in its ClientName attribute. Every setter stores the new value and then
 * passes its own property name to MarkDirty without comparing it to the old value, so assigning an
 * unchanged value still reports the property. The Type string and the property names match the
 * keys used by CellStyleRequestedEventArgsDescriptionMetadata.
 */
namespace Infragistics.Controls.Description {
using System;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.AutomationPeers;
using System.ComponentModel;

using Infragistics.Controls.Description;

    // Begin Class: CellStyleRequestedEventArgsDescription
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class CellStyleRequestedEventArgsDescription : Description
	{
		private string _styleKey; 
		private string _resolvedValueRef; 
		/// <summary>
		/// Stays 0 until RowNumber is assigned.
		/// </summary>
		private int _rowNumber; 

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must equal the name the metadata class uses when it registers this type's
                // constructor and table.
                return "CellStyleRequestedEventArgs";
            }

        }
    
        public CellStyleRequestedEventArgsDescription() 
        {
			
        }
    
    

    
		[System.Runtime.CompilerServices.ClientNameAttribute("styleKey")]
        public string StyleKey
        {
            get
            {
                return _styleKey;
            }

            set
            {
				_styleKey = value;
				MarkDirty("StyleKey");
            }
        }

    
		[System.Runtime.CompilerServices.ClientNameAttribute("resolvedValueRef")]
        public string ResolvedValueRef
        {
            get
            {
                return _resolvedValueRef;
            }

            set
            {
				_resolvedValueRef = value;
				MarkDirty("ResolvedValueRef");
            }
        }

    
		[System.Runtime.CompilerServices.ClientNameAttribute("rowNumber")]
        public int RowNumber
        {
            get
            {
                return _rowNumber;
            }

            set
            {
				_rowNumber = value;
				MarkDirty("RowNumber");
            }
        }

		 
	}
    // End Class: CellStyleRequestedEventArgsDescription
}

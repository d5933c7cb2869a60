/*
 * Abstract base for color scale descriptions, holding one string that refers to a propertyUpdated
 * event. PropertyUpdatedRef stores the string in _propertyUpdated and reports "PropertyUpdatedRef"
 * to MarkDirty; the field and property names differ, so the MarkDirty string must stay aligned
 * with the property name and metadata key, not with the field.
 */
namespace Infragistics.Controls.Description {
using System;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

using Infragistics.Controls.Description;

    // Begin Class: ColorScaleDescription
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class ColorScaleDescription : Description
	{
		private string _propertyUpdated; 

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Virtual, so derived descriptions can override it to return their own name.
                return "ColorScale";
            }

        }
    
        public ColorScaleDescription() 
        {
			
        }
    
    

    
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("propertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get
            {
                return _propertyUpdated;
            }

            set
            {
				_propertyUpdated = value;
				MarkDirty("PropertyUpdatedRef");
            }
        }

		 
	}
    // End Class: ColorScaleDescription
}

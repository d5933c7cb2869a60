using System;
using WMD = System.Windows;
using System.Reflection;


namespace Infragistics.Controls
{
    /// <summary>
    /// Represents a match condition that compares the value of a property against a value.
    /// </summary>
    public class PropertyMatchCondition : IMatchCondition
    {
        #region Public Members
        #region Value

        /// <summary>
        /// Gets/sets the value to compare against the property value.
        /// </summary>
        public object Value { get; set; }

        #endregion //Value

        #region ValuePath
     
        /// <summary>
        /// Gets/sets the path of the property whose value will be compared.
        /// </summary>
        public string ValuePath { get; set; }

        #endregion //ValuePath

        #region IsMatch

        /// <summary>
        /// Determines whether or not the specified item fits within this match condition
        /// </summary>
        /// <param name="item">The item that will be examined to see if it fits within this match condition.</param>
        /// <returns>Returns true, if the item matches this particular match condition, otherwise returns false.</returns>
        public virtual bool IsMatch(object item)
        {
            
            if (item != null && !string.IsNullOrEmpty(this.ValuePath))
            {
                // ValuePath names one public property looked up by exact name. A dotted path finds
                // no property, so the item does not match.
                PropertyInfo property = item.GetType().GetProperty(this.ValuePath);

                if (property != null && property.CanRead)
                {
                    // get value and convert to correct value for comparison
                    object actualValue = property.GetValue(item, null);
                    object specifiedValue = this.Value;

                    if(actualValue != null && specifiedValue != null)
                    {
                        // Value is converted to the property's runtime type, e.g. a string "5"
                        // compared with an int property. If conversion returns null, the original
                        // Value is compared.
                        specifiedValue = CoreUtilities.ConvertDataValue(specifiedValue, actualValue.GetType(), null, null) ?? this.Value;
                    }

                    // A null property value matches only a null Value.
                    return object.Equals(actualValue, specifiedValue);
                }
            }

            return false;
        }

        #endregion //IsMatch

        #endregion //Public Members
    }
}

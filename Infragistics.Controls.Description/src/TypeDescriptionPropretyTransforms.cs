/*
 * Converts a property value with a named transform chosen by the property's metadata for the given
 * platform. The constructor fills a table that maps names to functions. Transform reads
 * action.PropertyMetadata, asks it for a transform name, and applies the matching function. It
 * returns the input unchanged when there is no metadata, no name, or no entry with that name.
 */
using Infragistics.Description;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Description {
    internal class TypeDescriptionPropretyTransforms {
        
        private Dictionary<string, Func<object, DescriptionTreeAction, object>> _transforms = new Dictionary<string, Func<object, DescriptionTreeAction, object>>();

        public TypeDescriptionPropretyTransforms() {
            _transforms["VisibilityToBooleanTransform"] = (l, m) => {
                // The value is turned into text and compared without regard to case. Visible and
                // VISIBLE give true, while Collapsed or Hidden give false.
                return l.ToString().ToLower() == "visible" ? true : false;
            };
            
            _transforms["AxisLabelTransform"] = (l, m) =>
            {
                string value = (string)l;
                if (value == null)
                {
                    return null;
                }
                else
                {
                    // Any brace counts, so Price {0} and {0:C} pass through unchanged, while Value
                    // becomes {Value}.
                    if (!value.Contains("{"))
                    {
                        return "{" + value + "}";
                    }
                    else
                    {
                        return value;
                    }
                }
            };
            _transforms["FontFamilyTransform"] = (l, m) =>
            {
                string value = (string)l;
                if (value == null)
                {
                    return null;
                }
                else 
                {
                    // Builds a WPF FontFamily from the name; null stays null.
                    return new FontFamily(value as string);
                }
            };
            _transforms["FontStyleTransform"] = (l, m) =>
            {
                string sTransform = (string)l;
                if (sTransform == null)
                {
                    return FontStyles.Normal;
                }
                // Only italic maps to Italic. Null, normal and any other text, such as oblique,
                // give Normal.
                sTransform = sTransform.ToLower();
                switch (sTransform)
                {
                    case "normal": 
                        return FontStyles.Normal;
                    case "italic":
                        return FontStyles.Italic;
                    default:
                        return FontStyles.Normal;
                }
            };
            _transforms["FontWeightTransform"] = (l, m) =>
            {
                string sTransform = (string)l;
                if (sTransform == null)
                {
                    return FontWeights.Normal;
                }
                // Only bold maps to Bold. Null and any other text, including semibold, give
                // FontWeights.Normal.
                sTransform = sTransform.ToLower();
                switch (sTransform)
                {
                    case "normal": 
                        return FontWeights.Normal;
                    case "bold":
                        return FontWeights.Bold;
                    default:
                        return FontWeights.Normal;
                }
            };
        }

        public object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action) {
            TypeDescriptionMetadata metadata = action.PropertyMetadata;
            if (metadata == null) {
                return propertyValue;
            }
            var transformName = metadata.GetTransformName(platform);
            // An unknown transform name falls through, and the value is returned untouched.
            if (transformName != null && _transforms.ContainsKey(transformName)) {
                return _transforms[transformName](propertyValue, action);
            }

            return propertyValue;
        }
    }
}

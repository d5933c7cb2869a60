/*
 * Maps each UIElementPropertyId to an accessor that reads and writes the matching WPF dependency
 * property on an element. GetPropertyAccessor chooses the accessor class by the kind of value the
 * property holds: brush, dash array, thickness, double, corner radius or transform. It passes that
 * accessor the WPF property name returned by GetPropertyName. The accessor resolves the name to a
 * DependencyProperty the first time it touches a target.
 */
using System.Windows;





namespace Infragistics
{
	internal class PlatformUIElementPropertyAccessorFactory : UIElementPropertyAccessorFactory 
	{
		

		public PlatformUIElementPropertyAccessorFactory()
		{
		}

		/// <summary>
		/// Returns null for any id without a case here, so callers must check for null. Worked
		/// example: StrokeWidth gives a XamlPixelsPropertyAccessor named "StrokeThickness".
		/// </summary>
		public override UIElementPropertyAccessor GetPropertyAccessor(UIElementPropertyId property)
		{
			switch (property)
			{
				case UIElementPropertyId.BackgroundColor:
				case UIElementPropertyId.BorderColor:
				case UIElementPropertyId.Color:
                case UIElementPropertyId.Stroke:
					return new XamlColorPropertyAccessor(this.GetPropertyName(property));

				case UIElementPropertyId.StrokeDashArray:
					return new XamlDoubleArrayPropertyAccessor(this.GetPropertyName(property));

				case UIElementPropertyId.BorderWidth:
				case UIElementPropertyId.Margin:
					return new XamlThicknessPropertyAccessor(this.GetPropertyName(property));

				case UIElementPropertyId.FontSize:
				case UIElementPropertyId.Width:
				case UIElementPropertyId.Height:
				case UIElementPropertyId.Left:
				case UIElementPropertyId.Top:
				case UIElementPropertyId.StrokeWidth:
                case UIElementPropertyId.StrokeDashOffset:
					// These properties read back NaN as 0, so an unset Width or Canvas.Left
					// appears as 0 to the caller.
					return new XamlPixelsPropertyAccessor(this.GetPropertyName(property));

				case UIElementPropertyId.Opacity:
					return new XamlFloatPropertyAccessor(this.GetPropertyName(property));

				case UIElementPropertyId.BorderRadius:
					return new XamlCornerRadiusPropertyAccessor(this.GetPropertyName(property));

                case UIElementPropertyId.Transform:
					return new XamlTransformPropertyAccessor(this.GetPropertyName(property));

				default:
					return null;
			}
		}



		/// <summary>
		/// Every id that GetPropertyAccessor handles has a name here, so the empty-string default
		/// is reached only by ids that already got a null accessor.
		/// </summary>
		private string GetPropertyName( UIElementPropertyId property )
		{
			switch (property)
			{
				case UIElementPropertyId.BackgroundColor:
                    // The slash separates alternatives that are tried in order on the target's
                    // type. A Control or Panel resolves to Background, and a Shape, which has no
                    // Background, resolves to Fill.
                    return "Background/Fill";
                    
				case UIElementPropertyId.BorderColor:
					return "BorderBrush";

                case UIElementPropertyId.Color:
                    return "Foreground";

                case UIElementPropertyId.BorderWidth:
                    return "BorderThickness";

                case UIElementPropertyId.Margin:
                    return "Margin";

                case UIElementPropertyId.Left:
                    // Attached property name; the accessor resolves it as Left on its owner type,
                    // Canvas.
                    return "Canvas.Left";

                case UIElementPropertyId.Height:
                    return "Height";

				case UIElementPropertyId.Top:
					// Resolved the same way as Canvas.Left above, as Top registered on Canvas.
					return "Canvas.Top";

				case UIElementPropertyId.Width:
					return "Width";

				case UIElementPropertyId.BorderRadius:
					return "CornerRadius";

				case UIElementPropertyId.FontSize:
					return "FontSize";

				case UIElementPropertyId.Opacity:
					return "Opacity";

                case UIElementPropertyId.Transform:
					return "RenderTransform";

				case UIElementPropertyId.Stroke:
					return "Stroke";

				case UIElementPropertyId.StrokeDashArray:
					return "StrokeDashArray";

				case UIElementPropertyId.StrokeDashOffset:
					return "StrokeDashOffset";

				case UIElementPropertyId.StrokeWidth:
					return "StrokeThickness";

				default:
					return "";
			}
        }
    }
}

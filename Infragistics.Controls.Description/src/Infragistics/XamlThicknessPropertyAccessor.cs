/*
 * Reads and writes a Thickness property, used for BorderThickness and Margin. Reads pass the
 * stored Thickness through, and writes require a boxed Thickness.
 */
using System.Windows;

namespace Infragistics
{
	internal class XamlThicknessPropertyAccessor : XamlKeyFramePropertyAccessorBase
	{
		

		public XamlThicknessPropertyAccessor(string propertyName)
		{
			this.PropertyName = propertyName;
		}

		public override object GetValue(object target)
		{
			return ((DependencyObject)target).GetValue( this.PropertyKey( target ) );
		}

		public override void SetValue(object target, object value)
		{
			DependencyObject dO = (DependencyObject)target;
			// Unboxing throws InvalidCastException for null or any type other than Thickness, so a
			// uniform width must be wrapped as a Thickness first.
			Thickness thick = (Thickness)value;
			dO.SetValue( this.PropertyKey( target ), thick );
		}
	}
}

/*
 * Reads and writes a double pixel property such as Width, Height, FontSize, Canvas.Left or stroke
 * values. Unset values, stored as NaN, are reported as 0.
 */
using System.Windows;

namespace Infragistics
{
	internal class XamlPixelsPropertyAccessor : XamlKeyFramePropertyAccessorBase
	{
		

		public XamlPixelsPropertyAccessor(string propertyName)
		{
			this.PropertyName = propertyName;
		}

		public override object GetValue(object target)
		{
			double d = (double)((DependencyObject)target).GetValue( this.PropertyKey( target ) );
			// WPF uses NaN for auto Width and Height and for an unset Canvas.Left or Canvas.Top.
			// Returning 0 gives callers a usable number.
			if ( double.IsNaN( d ) )
			{
				d = 0.0d;
			}
			return d;
		}

		public override void SetValue(object target, object value)
		{
			DependencyObject dO = (DependencyObject)target;
			double d = (double)value;
			// The value must be a boxed double; any other boxed numeric type throws
			// InvalidCastException when unboxed.
			dO.SetValue( this.PropertyKey( target ), d );
		}
	}
}

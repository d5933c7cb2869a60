/*
 * Reads and writes a double-valued property, used for Opacity, where NaN reads as 0. Values are
 * exchanged as boxed doubles, despite the class name.
 */
using System.Windows;

namespace Infragistics
{
	internal class XamlFloatPropertyAccessor : XamlKeyFramePropertyAccessorBase
	{
		

		public XamlFloatPropertyAccessor(string propertyName)
		{
			this.PropertyName = propertyName;
		}

		public override object GetValue(object target)
		{
			DependencyProperty key = this.PropertyKey( target );
			double d = (double)((DependencyObject)target).GetValue( key );
			// NaN is reported as 0 so callers can interpolate numerically without special cases.
			if ( double.IsNaN( d ) )
			{
				d = 0.0d;
			}
			return d;
		}

		public override void SetValue(object target, object value)
		{
			DependencyObject dO = (DependencyObject)target;
			// Unboxing needs a boxed double exactly. A boxed float such as (object)1f, or an int,
			// throws InvalidCastException.
			double d = (double)value;
			dO.SetValue( this.PropertyKey( target ), d );
		}
	}
}

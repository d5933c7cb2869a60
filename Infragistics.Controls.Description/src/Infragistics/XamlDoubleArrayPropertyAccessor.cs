/*
 * Reads and writes a DoubleCollection property, used for StrokeDashArray. Getting returns the
 * stored collection as is, and setting requires a DoubleCollection or null.
 */
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
	internal class XamlDoubleArrayPropertyAccessor : XamlKeyFramePropertyAccessorBase
	{
		

		public XamlDoubleArrayPropertyAccessor(string propertyName)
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
			// A reference cast, so null passes through to SetValue, while any other type throws
			// InvalidCastException.
			DoubleCollection coll = (DoubleCollection)value;
			dO.SetValue( this.PropertyKey( target ), coll );
		}
	}
}

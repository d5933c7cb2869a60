/*
 * Reads and writes RenderTransform, passing values through without casting. Setting a Transform
 * replaces the element's whole render transform rather than combining with it.
 */
using System.Windows;

namespace Infragistics
{
	internal class XamlTransformPropertyAccessor : XamlKeyFramePropertyAccessorBase
	{
		

		public XamlTransformPropertyAccessor(string propertyName)
		{
			this.PropertyName = propertyName;
		}

		public override object GetValue(object target)
		{
			return ((DependencyObject)target).GetValue( this.PropertyKey( target ) );
		}

		public override void SetValue(object target, object value)
		{
			((DependencyObject)target).SetValue( this.PropertyKey( target ), value );
		}
	}
}

/*
 * Reads and writes a CornerRadius dependency property such as a Border's CornerRadius. Reads are
 * passed through unchanged, while writes require a boxed CornerRadius. The property is resolved by
 * the base class.
 */
using System.Windows;

namespace Infragistics
{
	internal class XamlCornerRadiusPropertyAccessor : XamlKeyFramePropertyAccessorBase
	{
		

		private string _topLeftName;
		private string _topRightName;
		private string _bottomRightName;
		private string _bottomLeftName;

		public XamlCornerRadiusPropertyAccessor(string propertyName)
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
			// Unboxing fails with InvalidCastException for any other value type, or for null,
			// before anything is set on the target.
			CornerRadius cr = (CornerRadius)value;
			dO.SetValue( this.PropertyKey( target ), cr );
		}
	}
}

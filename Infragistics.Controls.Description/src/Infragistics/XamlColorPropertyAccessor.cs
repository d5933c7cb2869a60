/*
 * Reads and writes the brush property named by PropertyName, passing values through without any
 * cast. The caller supplies whatever type the resolved property holds, which for these names is a
 * Brush.
 */
using System.Windows;

namespace Infragistics
{
	internal class XamlColorPropertyAccessor : XamlKeyFramePropertyAccessorBase
	{
		

		public XamlColorPropertyAccessor(string propertyName)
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

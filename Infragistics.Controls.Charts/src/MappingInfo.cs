/*
 * Records one value a mapper set on a UI element through reflection, together with the value it
 * replaced. Reset writes OldValue back through PropInfo onto TargetElement, so TargetElement,
 * PropInfo and OldValue must be set before Reset is called.
 */
using System.Reflection;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class MappingInfo
	{
		private FrameworkElement _targetElement;
		private PropertyInfo _propInfo;
		private object _oldValue;
		private object _value;
		private ValueMapper _mapper;		

		internal FrameworkElement TargetElement
		{
			get { return this._targetElement; }
			set { this._targetElement = value; }
		}
		internal PropertyInfo PropInfo
		{
			get { return this._propInfo; }
			set { this._propInfo = value; }
		}
		internal object OldValue
		{
			get { return this._oldValue; }
			set { this._oldValue = value; }
		}
		internal object Value
		{
			get { return this._value; }
			set { this._value = value; }
		}
		internal ValueMapper Mapper
		{
			get { return this._mapper; }
			set { this._mapper = value; }
		}

		internal void Reset()
		{
			this.PropInfo.SetValue(this.TargetElement, this.OldValue, null);
		}
	}
}

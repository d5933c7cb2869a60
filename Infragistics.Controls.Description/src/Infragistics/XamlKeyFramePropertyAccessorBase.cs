/*
 * Base class for the accessors that turn a WPF property name into a DependencyProperty and cache
 * it. Subclasses set PropertyName in their constructor and call PropertyKey(target) from GetValue
 * and SetValue. Resolution happens only on the first call.
 */
using System;
using System.Linq;
using System.Windows;
using System.ComponentModel;

namespace Infragistics
{
	internal abstract class XamlKeyFramePropertyAccessorBase : UIElementPropertyAccessor
	{
		

		/// <summary>
		/// Resolved from the type of the first target seen, then reused for every later target of
		/// this accessor instance, whatever that target's type.
		/// </summary>
		private DependencyProperty _propertyKey;

		public string PropertyName
		{
			get;
			protected set;
		}

		protected DependencyProperty PropertyKey(object target)
		{
			if (_propertyKey == null)
			{
				DependencyObject d = (DependencyObject)target;

				// A slash-separated name lists alternatives. Each is looked up on the target's own
				// type, and the first one found wins. Example: "Background/Fill" on a Rectangle
				// finds no Background, so it takes Fill.
				if (this.PropertyName.Contains("/"))
				{
					string[] names = this.PropertyName.Split('/');
					DependencyPropertyDescriptor propertyDescriptor = null;

					foreach (string name in names)
					{
						propertyDescriptor = DependencyPropertyDescriptor.FromName(name, d.GetType(), d.GetType());
						if (propertyDescriptor != null)
						{
							break;
						}
					}

					// If no alternative matched, propertyDescriptor is still null here and this
					// line throws NullReferenceException.
					_propertyKey = propertyDescriptor.DependencyProperty;
				}
				else
				{
					DependencyPropertyDescriptor propertyDescriptor = FindDescriptor(this.PropertyName, d);
					// A name that FindDescriptor cannot resolve also leaves a null descriptor,
					// which throws here.
					_propertyKey = propertyDescriptor.DependencyProperty;
				}
			}
			return _propertyKey;
		}

		/// <summary>
		/// An attached name such as Canvas.Left is registered as Left on its owner type, so it is
		/// looked up there instead of on the target's type.
		/// </summary>
		private static DependencyPropertyDescriptor FindDescriptor(string name, DependencyObject d)
		{
			if (name.StartsWith("Canvas."))
			{
				return DependencyPropertyDescriptor.FromName(name.Substring("Canvas.".Length), typeof(System.Windows.Controls.Canvas), d.GetType());
			}
			return DependencyPropertyDescriptor.FromName(name, d.GetType(), d.GetType());
		}
	}
}

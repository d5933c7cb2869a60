/*
 * TextBox that pushes its Text to the binding source on every text change, instead of waiting for
 * the binding's own update trigger.
 */
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;

namespace Infragistics.Controls.Grids.Primitives
{
	public class XamInput : TextBox
	{
		public XamInput() : base()
		{
			this.TextChanged += new TextChangedEventHandler(OnTextChanged);
		}
		private void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			BindingExpression be = this.GetBindingExpression(TextBox.TextProperty);
			if (be != null)
				be.UpdateSource();
		}
	}
}

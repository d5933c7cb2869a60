using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// Provides a means of applying a <see cref="Transform"/> to the layout rectangle for an element.
	/// </summary>
	[TemplatePart(Name = TransformRootName, Type = typeof(System.Windows.Controls.Grid))]
	[TemplatePart(Name = PresenterName, Type = typeof(System.Windows.Controls.ContentPresenter))]
	public sealed class LayoutTransformer : ContentControl
	{
		#region Member Variables

		/// <summary>
		/// These names must match the template parts declared on the class.
		/// </summary>
		private const string TransformRootName = "TransformRoot";
		private const string PresenterName = "Presenter"; 
		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="LayoutTransformer"/>
		/// </summary>
		public LayoutTransformer()
		{
			this.DefaultStyleKey = typeof( LayoutTransformer );
			// This is a layout host only and is kept out of keyboard tab navigation.
			this.IsTabStop = false;
		} 
		#endregion // Constructor
	}
}

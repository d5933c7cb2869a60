using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;

using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents the button of a spreadsheet that selects all rows and columns.
	/// </summary>
	public class SpreadsheetSelectAllButton : Control
	{
		private CustomCursorHelper _cursorHelper;
		
		#region AreAllRowsAndColumnsSelected

		/// <summary>
		/// Read-only for callers outside; the spreadsheet sets it through the internal setter.
		/// </summary>
		private static readonly DependencyPropertyKey AreAllRowsAndColumnsSelectedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("AreAllRowsAndColumnsSelected", typeof(bool), typeof(SpreadsheetSelectAllButton), KnownBoxes.FalseBox, null);

		/// <summary>
		/// Identifies the <see cref="AreAllRowsAndColumnsSelected"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreAllRowsAndColumnsSelectedProperty = AreAllRowsAndColumnsSelectedPropertyKey.DependencyProperty;

		/// <summary>
		/// Indicates whether or not all rows and columns are selected.
		/// </summary>
		public bool AreAllRowsAndColumnsSelected
		{
			get
			{
				return (bool)this.GetValue(AreAllRowsAndColumnsSelectedProperty);
			}
			internal set
			{
				this.SetValue(AreAllRowsAndColumnsSelectedPropertyKey, value);
			}
		}

		#endregion //AreAllRowsAndColumnsSelected	
    
		#region Constructor

		static SpreadsheetSelectAllButton()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetSelectAllButton), new FrameworkPropertyMetadata(typeof(SpreadsheetSelectAllButton)));
			FrameworkElement.FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetSelectAllButton), new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetSelectAllButton"/> class.
		/// </summary>
		public SpreadsheetSelectAllButton()
		{
			_cursorHelper = new CustomCursorHelper(this, true);

			// Shows the spreadsheet's selection cursor over this button.
			SpreadsheetCursorManager.InitializeCursorHelper(SpreadsheetCursor.SelectMode, _cursorHelper);
		}
		#endregion //Constructor

		#region Methods
    
		#region OnMouseDown

		/// <summary>
		/// Provides class handling for the MouseDown routed event that occurs when the mouse is pressed inside this control.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnMouseDown(MouseButtonEventArgs e)
		{
			XamSpreadsheet spreadsheet = PresentationUtilities.GetVisualAncestor<XamSpreadsheet>(this);
			// Handled only when the spreadsheet accepted the press; outside a spreadsheet the
			// event simply goes on.
			if (spreadsheet != null && spreadsheet.Implementation.OnMouseDownSelectAllButton(new MouseProxy(this, e), this))
				e.Handled = true;
			
			base.OnMouseDown(e);
		}
		#endregion //OnMouseDown		
    
		#endregion //Methods
	}
}

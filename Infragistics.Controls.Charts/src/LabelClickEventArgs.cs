namespace Infragistics.Controls.Charts
{
	using System;
	using System.Linq;

	///<summary>   
    ///Contains Label click event data.  
    ///</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.CompilerServices.XamWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	[System.Runtime.CompilerServices.WFWidget]
	public class LabelClickEventArgs : EventArgs
	{
		#region Members

		/// <summary>
		/// Defaults to true, so a label click also reaches the slice unless a LabelClick handler
		/// sets this to false.
		/// </summary>
		private bool _allowSliceClick = true;

		#endregion
		#region Constructor

		#region Internal

		/// <summary>
		/// Initializes a new instance of the <see cref="LabelClickEventArgs"/> class.
		/// </summary>
		/// <param name="slice">The slice.</param>
		/// <param name="originalEvent">The original event.</param>
		internal LabelClickEventArgs(Slice slice, object originalEvent)
		{
			// Only the slice is kept from the constructor arguments.
			this.Slice = slice;
		}
		#endregion // Internal
		#endregion // Constructor
		#region Properties

		#region Internal

		/// <summary>
		/// Gets or sets the slice that the items in this <see cref="LabelClickEventArgs"/> object are bound to.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		internal Slice Slice
		{
			get;
			set;
		}

		#endregion // Internal
		#region Public

		/// <summary>   
		///Gets the item associated with this Label. Cannot be set.   
		///</summary>  
		///<remarks>Item describes the data bound to the Label that was clicked</remarks> 
		public object Item
		{
			get
			{
				// A label with no slice yields a null Item instead of throwing.
				if (this.Slice != null)
				{
					return this.Slice.DataContext;
				}
				return null;
			}
		}

		///<summary>   
		///Gets or sets whether the underlying Slice on this Label can receive the click event if the click event is not marked as <b>Handled</b>.
		///</summary>  
		///<remarks>
		///<para>By default this will be set to <b>true</b> as the event is fired if the event on the label is marked as <b>Unhandled</b>. 
		///You can choose to set this value to <b>false</b> which will prevent the click event from reaching the underlying slice even if the 
		///event is not marked as <b>e.Handled</b>.
		///</para>
		///</remarks> 
		public bool AllowSliceClick
		{
			get { return this._allowSliceClick; }
			set { this._allowSliceClick = value; }
		}

		#endregion // Public

		#endregion // Properties
	}
}

using System;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Exposes the event information for an event that is fired when an slice receives a mouse click.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.CompilerServices.XamWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	[System.Runtime.CompilerServices.WFWidget]
	public class SliceClickEventArgs : EventArgs
	{
		#region Members

		private bool _isSelected;
		private bool _isExploded;
		#endregion

		#region Constructor & Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="SliceClickEventArgs"/> class.
		/// </summary>
		/// <param name="slice">The slice.</param>
		/// <param name="originalEvent">The original event.</param>
		internal SliceClickEventArgs(Slice slice, object originalEvent)
		{
			this.Slice = slice;
			this.OriginalEvent = originalEvent;

			// The flags are a snapshot of the slice state at construction; with a null slice both
			// stay false.
			if (slice != null)
			{
				_isSelected = slice.IsSelected;
				_isExploded = slice.IsExploded;
			}
		}

		#endregion

		#region Properties

		#region Internal

		/// <summary>
		/// Gets or sets the slice that the items in this <see cref="SliceClickEventArgs"/> object are bound to.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		internal Slice Slice
		{
			get;
			set;
		}

		#endregion

		#region Public

		/// <summary>
		/// Gets or sets whether this slice's <see cref="Slice.IsSelected"/> value should be changed.
		/// </summary>
		/// <remarks>When the slice click event is fired this value will be the new value of the <b>IsSelected</b> value of the slice, and the <b>IsSelected</b> value will first be toggled before
		/// the event is fired. To set the value you can do so in the event handler.
		/// </remarks>
		public bool IsSelected
		{
			get 
			{
				return _isSelected;
			}
			set
			{
				// Slice and its Owner must be non-null here. Selection is applied through the
				// owner's SelectSlice rather than written to the slice directly.
				_isSelected = value;
				this.Slice.Owner.SelectSlice(this.Slice, value);
			}
		}

		/// <summary>
		/// Gets or sets whether this slice's <see cref="Slice.IsExploded"/> value should be changed.
		/// </summary>
		/// <remarks>When the slice click event is fired this value will be the new value of the <b>IsExploded</b> value of the slice, and the <b>IsExploded</b> value will first be toggled before
		/// the event is fired. To set the value you can do so in the event handler.
		/// </remarks>
		/// <example>To prevent the <b>IsExploded</b> value from further being changed during this event you can do so:
		/// <code>
		/// private void piechart_SliceClick(object sender, SliceClickEventArgs e)
		/// {
		/// 	// guard against the IsExploded value changing
		/// 	e.IsExploded = e.Slice.IsExploded;
		/// }
		/// </code>
		/// </example>
		public bool IsExploded
		{
			get 
			{ 
				return _isExploded;
			}
			set
			{
				// Unlike IsSelected, this writes straight to the slice, and Slice must be
				// non-null.
				_isExploded = value;
				this.Slice.IsExploded = value;
			}
		}

		/// <summary>
		/// Gets whether this <see cref="Slice"/> is an "others" <see cref="Slice"/>.
		/// </summary>
		public bool IsOthersSlice
		{
			get
			{
				// IsOthersSlice and Index read Slice without a null check, unlike DataContext,
				// which returns null for a missing slice.
				return this.Slice.IsOthersSlice;
			}
		}

		/// <summary>
		/// Gets the index of this <see cref="Slice"/> in collection of all <see cref="Slice"/> objects rendered.
		/// </summary>
		public int Index
		{
			get
			{
				return this.Slice.Index;
			}
		}

		/// <summary>
		/// Gets the <see cref="PieSliceDataContext"/> which contains the <see cref="Label"/> and <see cref="Value"/>.
		/// </summary>
		public object DataContext
		{
			get
			{
				if (this.Slice != null)
				{
					return this.Slice.DataContext;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets the original event object (MouseButtonEventArgs, KeyEventArgs, TouchEventArgs) for a ClickEvent.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate]
		[System.Runtime.CompilerServices.XamSuppressWidgetMember ( )]
		[System.Runtime.CompilerServices.WFSuppressWidgetMember ( )]
		[System.Runtime.CompilerServices.UwpSuppressWidgetMember ( )]
		public object OriginalEvent { get; internal set; }

		#endregion
		#endregion
	}
}

using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Event arguments for the <see cref="XamTreemap.LayoutOrientationChanged"/> event.
	/// </summary>
	public class LayoutOrientationChangedEventArgs : EventArgs
	{
		#region Private members
		/// <summary>
		/// Set once in the constructor; the private setter keeps the args immutable for handlers.
		/// </summary>
		private Orientation _newLayoutOrientation;
		#endregion Private members

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutOrientationChangedEventArgs"/> class.
		/// </summary>
		/// <param name="newLayoutOrientation">The new layout orientation.</param>
		public LayoutOrientationChangedEventArgs(Orientation newLayoutOrientation)
			: base()
		{
			this.NewLayoutOrientation = newLayoutOrientation;
		}
		#endregion Constructor

		#region Public Properties

		#region NewLayoutOrientation
		/// <summary>
		/// Gets the new layout orientation.
		/// </summary>
		public Orientation NewLayoutOrientation
		{
			get { return _newLayoutOrientation; }
			private set { _newLayoutOrientation = value; }
		}
		#endregion NewLayoutOrientation

		#endregion Public Properties
	}

	/// <summary>
	/// Event arguments for the <see cref="XamTreemap.LayoutTypeChanged"/> event.
	/// </summary>
	public class LayoutTypeChangedEventArgs : EventArgs
	{
		#region Private Properties
		/// <summary>
		/// Set once in the constructor and read-only to handlers, like NewLayoutOrientation.
		/// </summary>
		private LayoutType _newLayoutType;
		#endregion Private Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutTypeChangedEventArgs"/> class.
		/// </summary>
		/// <param name="newLayoutType">The new layout type.</param>
		public LayoutTypeChangedEventArgs(LayoutType newLayoutType)
			: base()
		{
			this.NewLayoutType = newLayoutType;
		}
		#endregion Constructor

		#region Public Properties

		#region NewLayoutType
		/// <summary>
		/// The new layout type.
		/// </summary>
		public LayoutType NewLayoutType
		{
			get { return _newLayoutType; }
			private set { _newLayoutType = value; }
		}
		#endregion NewLayoutType

		#endregion Public Properties
	}
}

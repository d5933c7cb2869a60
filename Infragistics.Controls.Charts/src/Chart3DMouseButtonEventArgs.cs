using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Describes the event data for the mouse events when hit tested in 3 dimensions
	/// </summary>
	public class Chart3DMouseButtonEventArgs : MouseButtonEventArgs
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the Chart3DMouseButtonEventArgs class.
		/// </summary>
		/// <param name="args">Mouse events parameters for the event.</param>
		/// <param name="hitPoint">Hit point of the mouse event</param>
		public Chart3DMouseButtonEventArgs( MouseButtonEventArgs args, Point3D hitPoint ) : this( args, hitPoint, null )
		{
			
		}
		/// <summary>
		/// Constructs a new instance of the Chart3DMouseButtonEventArgs class.
		/// </summary>
		/// <param name="args">Mouse events parameters for the event.</param>
		/// <param name="hitPoint">Hit point of the mouse event</param>
		/// <param name="item">Item related to the mouse event</param>
		public Chart3DMouseButtonEventArgs( MouseButtonEventArgs args, Point3D hitPoint, object item )
			: base( args.MouseDevice, args.Timestamp, args.ChangedButton, args.StylusDevice )
		{
			// The hit point's X and Y become the chart's two horizontal coordinates, while its Z
			// is exposed as Value, so callers never see a property named Z.
			this.X = hitPoint.X;
			this.Y = hitPoint.Y;
			this.Value = hitPoint.Z;
			this.Item = item;
			// The base constructor does not take a routed event, so it is copied here; without it
			// the args cannot be raised as the same event the original was.
			this.RoutedEvent = args.RoutedEvent;
		}
		#endregion //Constructors

		#region Properties
		#region Public
		#region X
		/// <summary>
		/// Gets the x hit test coordinate
		/// </summary>
		public double X
		{
			get;
			// Private setters keep the hit data fixed once built, so every handler along the route
			// reads the same point.
			private set;
		}
		#endregion //X
		#region Y
		/// <summary>
		/// Gets the y hit test coordinate
		/// </summary>
		public double Y
		{
			get;
			private set;
		}
		#endregion //Y
		#region Value
		/// <summary>
		/// Gets the value hit test coordinate
		/// </summary>
		public double Value
		{
			get;
			private set;
		}
		#endregion //Value
		#region Item
		/// <summary>
		/// Gets the data item related to the mouse event
		/// </summary>
		public object Item
		{
			// Item is null when the three-argument constructor was not used.
			get;
			private set;
		}
		#endregion
		#endregion //Public
		#endregion
	}
}

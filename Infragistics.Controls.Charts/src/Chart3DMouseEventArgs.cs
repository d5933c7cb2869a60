using System.Windows.Input;
using System.Windows.Media.Media3D;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Describes the event data for the mouse events when hit tested in 3 dimensions
	/// </summary>
	public class Chart3DMouseEventArgs : MouseEventArgs
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the Chart3DMouseEventArgs class.
		/// </summary>
		/// <param name="args">Mouse events parameters for the event.</param>
		/// <param name="hitPoint">Hit point of the mouse event</param>
		/// <param name="item">Item related to the mouse event</param>
		public Chart3DMouseEventArgs( MouseEventArgs args, Point3D hitPoint, object item )
			: base( args.MouseDevice, args.Timestamp, args.StylusDevice )
		{
			// Z of the hit point is reported as Value, matching the button variant; for a hit at
			// (2, 5, 7.5) this gives X 2, Y 5 and Value 7.5.
			this.X = hitPoint.X;
			this.Y = hitPoint.Y;
			this.Value = hitPoint.Z;
			// Item may be null, since the two-argument constructor passes null here.
			this.Item = item;
		}
		/// <summary>
		/// Constructs a new instance of the Chart3DMouseEventArgs class.
		/// </summary>
		/// <param name="args">Mouse events parameters for the event.</param>
		/// <param name="hitPoint">Hit point of the mouse event</param>
		public Chart3DMouseEventArgs( MouseEventArgs args, Point3D hitPoint )
			: this( args, hitPoint, null )
		{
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
			// Setters are private so the coordinates stay as captured at hit time for all
			// handlers.
			get;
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
			get;
			private set;
		}
		#endregion //Item

		#endregion //Public
		#endregion //Properties
	}
}

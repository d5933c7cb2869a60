using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A class that represents a Description for GridSizeChangedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridSizeChangedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Plain doubles, with no check for negative or NaN values.
		/// </summary>
		private double _width;
		private double _height;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The type name for this event args description.
			get	{ return "GridSizeChangedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of Width.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("width")]
		public double Width
		{
			get	{ return _width; }
			set
			{
				_width = value;
				// The name must match the metadata key.
				MarkDirty("Width");
			}
		}

		/// <summary>
		/// Gets/Sets the value of Height.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("height")]
		public double Height
		{
			get	{ return _height; }
			set
			{
				_height = value;
				// The name must match the metadata key.
				MarkDirty("Height");
			}
		}


		#endregion // properties
	}
}

/*
 * Carries the data of a callout style-updating event: the x, y and item references, the series,
 * four brush strings and a stroke thickness. Each setter stores the value and passes its property
 * name to MarkDirty, matching the keys in CalloutStyleUpdatingEventArgsDescriptionMetadata. Type
 * returns the registration key for this class.
 */
using System;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	///
	/// <summary>
	/// A client description for the CalloutStyleUpdatingEventArgs type.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	[System.Runtime.CompilerServices.DontHideAttribute]
	public class CalloutStyleUpdatingEventArgsDescription : Description
	{
		#region Member Variables

		private String _xValueRef;
		private String _yValueRef;
		private String _itemRef;
		/// <summary>
		/// Holds a SeriesDescription object, which is why the metadata class also registers
		/// SeriesDescription's metadata.
		/// </summary>
		private Infragistics.Controls.Description.SeriesDescription _series;
		/// <summary>
		/// These four strings are tagged Brush in the metadata, as the layer's CalloutBackground,
		/// CalloutTextColor, CalloutOutline and CalloutLeaderBrush are.
		/// </summary>
		private String _background;
		private String _textColor;
		private String _outline;
		private String _leaderBrush;
		/// <summary>
		/// A double tagged Number:double; when left unset it reads 0.0, the language default.
		/// </summary>
		private double _strokeThickness;
		#endregion Member Variables
		#region Constructor
		#endregion Constructor
		#region Properties
		/// <summary>
		/// The setters below follow one pattern: assign the field, then call MarkDirty with the
		/// property's name; assigning an equal value still calls it.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName(@"xValueRef")]
		public String XValueRef
		{
			get
			{
			    return _xValueRef;
			}
			set
			{
			    _xValueRef = value;
				MarkDirty(@"XValueRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"yValueRef")]
		public String YValueRef
		{
			get
			{
			    return _yValueRef;
			}
			set
			{
			    _yValueRef = value;
				MarkDirty(@"YValueRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"itemRef")]
		public String ItemRef
		{
			get
			{
			    return _itemRef;
			}
			set
			{
			    _itemRef = value;
				MarkDirty(@"ItemRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"series")]
		public Infragistics.Controls.Description.SeriesDescription Series
		{
			get
			{
			    return _series;
			}
			set
			{
			    _series = value;
				MarkDirty(@"Series");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"background")]
		public String Background
		{
			get
			{
			    return _background;
			}
			set
			{
			    _background = value;
				MarkDirty(@"Background");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"textColor")]
		public String TextColor
		{
			get
			{
			    return _textColor;
			}
			set
			{
			    _textColor = value;
				MarkDirty(@"TextColor");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"outline")]
		public String Outline
		{
			get
			{
			    return _outline;
			}
			set
			{
			    _outline = value;
				MarkDirty(@"Outline");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"leaderBrush")]
		public String LeaderBrush
		{
			get
			{
			    return _leaderBrush;
			}
			set
			{
			    _leaderBrush = value;
				MarkDirty(@"LeaderBrush");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"strokeThickness")]
		public double StrokeThickness
		{
			get
			{
			    return _strokeThickness;
			}
			set
			{
			    _strokeThickness = value;
				MarkDirty(@"StrokeThickness");
			}
		}
		/// <summary>
		/// Returns the literal key that the metadata Register call uses for both the factory and
		/// the dictionary; the two strings must stay equal.
		/// </summary>
		public virtual String Type
		{
			get
			{
				return @"CalloutStyleUpdatingEventArgs";
			}
		}
		#endregion Properties
	}
}

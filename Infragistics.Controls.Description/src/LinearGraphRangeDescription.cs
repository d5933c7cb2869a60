/*
 * Describes one range of a linear graph as ten settable values: a name, two brush strings, start
 * and end values, four extents and a stroke thickness. Each setter stores its value and passes the
 * property's own name to MarkDirty. Those names are the same keys that
 * LinearGraphRangeDescriptionMetadata tags, and ClientName supplies the camel-case name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class LinearGraphRangeDescription : Description
	{
		private string _name;
		private string _brush;
		private string _outline;
		private double _startValue;
		private double _endValue;
		private double _innerStartExtent;
		private double _innerEndExtent;
		private double _outerStartExtent;
		private double _outerEndExtent;
		private double _strokeThickness;
		/// <summary>
		/// Virtual; returns LinearGraphRange, the name used for both registration calls in the
		/// metadata class.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "LinearGraphRange";
			}
		}

		public LinearGraphRangeDescription()
			: base()
		{
		}
		
		[ClientName("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				MarkDirty("Name");
			}
		}
		
		/// <summary>
		/// Brush and Outline are strings here; the metadata tags both as Brush.
		/// </summary>
		[ClientName("brush")]
		public string Brush
		{
			get
			{
				return _brush;
			}
			set
			{
				_brush = value;
				MarkDirty("Brush");
			}
		}
		
		[ClientName("outline")]
		public string Outline
		{
			get
			{
				return _outline;
			}
			set
			{
				_outline = value;
				MarkDirty("Outline");
			}
		}
		
		/// <summary>
		/// StartValue and EndValue are set independently, and nothing here checks their order, so a
		/// start above the end is stored as given.
		/// </summary>
		[ClientName("startValue")]
		public double StartValue
		{
			get
			{
				return _startValue;
			}
			set
			{
				_startValue = value;
				MarkDirty("StartValue");
			}
		}
		
		[ClientName("endValue")]
		public double EndValue
		{
			get
			{
				return _endValue;
			}
			set
			{
				_endValue = value;
				MarkDirty("EndValue");
			}
		}
		
		/// <summary>
		/// The four extent setters, like the value setters, accept any double, including NaN or
		/// negative numbers.
		/// </summary>
		[ClientName("innerStartExtent")]
		public double InnerStartExtent
		{
			get
			{
				return _innerStartExtent;
			}
			set
			{
				_innerStartExtent = value;
				MarkDirty("InnerStartExtent");
			}
		}
		
		[ClientName("innerEndExtent")]
		public double InnerEndExtent
		{
			get
			{
				return _innerEndExtent;
			}
			set
			{
				_innerEndExtent = value;
				MarkDirty("InnerEndExtent");
			}
		}
		
		[ClientName("outerStartExtent")]
		public double OuterStartExtent
		{
			get
			{
				return _outerStartExtent;
			}
			set
			{
				_outerStartExtent = value;
				MarkDirty("OuterStartExtent");
			}
		}
		
		[ClientName("outerEndExtent")]
		public double OuterEndExtent
		{
			get
			{
				return _outerEndExtent;
			}
			set
			{
				_outerEndExtent = value;
				MarkDirty("OuterEndExtent");
			}
		}
		
		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			get
			{
				return _strokeThickness;
			}
			set
			{
				_strokeThickness = value;
				MarkDirty("StrokeThickness");
			}
		}
	}
}

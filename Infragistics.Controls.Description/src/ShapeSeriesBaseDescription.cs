/*
 * Abstract description of a shape-based series that adds five settable properties to those of
 * SeriesDescription. Every setter stores the new value and then calls MarkDirty with the
 * property's name. Those names are the same keys that ShapeSeriesBaseDescriptionMetadata uses for
 * its type strings.
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class ShapeSeriesBaseDescription : SeriesDescription
	{
		#region Type

		/// <summary>
		/// The class is abstract, so it is never created directly; a subclass that does not
		/// override Type again reports this string, which is also the name the metadata class
		/// registers under.
		/// </summary>
		public override string Type { get { return "ShapeSeriesBase"; } }

		#endregion // "Type"

		#region ShapeMemberPath

		string _shapeMemberPath;

		[System.Runtime.CompilerServices.ClientName( "shapeMemberPath" )]
		public string ShapeMemberPath
		{
			get
			{
				return _shapeMemberPath;
			}
			set
			{
				_shapeMemberPath = value;
				this.MarkDirty( "ShapeMemberPath" );
			}
		}

		#endregion // "ShapeMemberPath"

		#region "XAxisRef"

		string _xAxisRef;

		[System.Runtime.CompilerServices.ClientName( "xAxisRef" )]
		public string XAxisRef
		{
			get
			{
				return _xAxisRef;
			}
			set
			{
				_xAxisRef = value;
				this.MarkDirty( "XAxisRef" );
			}
		}

		#endregion // "XAxisRef"

		#region "YAxisRef"

		string _yAxisRef;

		[System.Runtime.CompilerServices.ClientName( "yAxisRef" )]
		public string YAxisRef
		{
			get
			{
				return _yAxisRef;
			}
			set
			{
				_yAxisRef = value;
				this.MarkDirty( "YAxisRef" );
			}
		}

		#endregion // "YAxisRef"

		#region "ShapeFilterResolution"

		/// <summary>
		/// The constructor sets nothing, so this starts at 0.0, and the setter enforces no range.
		/// </summary>
		double _shapeFilterResolution;

		[System.Runtime.CompilerServices.ClientName( "shapeFilterResolution" )]
		public double ShapeFilterResolution
		{
			get
			{
				return _shapeFilterResolution;
			}
			set
			{
				_shapeFilterResolution = value;
				this.MarkDirty( "ShapeFilterResolution" );
			}
		}

		#endregion // "ShapeFilterResolution"

		#region "StyleShape"

		string _styleShape;

		/// <summary>
		/// The backing field is named _styleShape, but the property, its client name and its
		/// MarkDirty key all carry the Ref suffix.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName( "styleShapeRef" )]
		[System.Runtime.CompilerServices.NativeProperty]
		public string StyleShapeRef
		{
			get
			{
				return _styleShape;
			}
			set
			{
				_styleShape = value;
				this.MarkDirty( "StyleShapeRef" );
			}
		}

		#endregion // "StyleShape"

		public ShapeSeriesBaseDescription()
			: base()
		{
		}
	}
}

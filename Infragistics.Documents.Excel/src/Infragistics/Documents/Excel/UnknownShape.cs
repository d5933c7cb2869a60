/*
 * Keeps the raw identity of a shape that has no dedicated type: its 2003 and 2007 shape types,
 * record option flags, an OLE marker, 2007 control, legacy and geometry data, and an image with a
 * preferred format. The types come from the flag constructor or SetType; the rest is set through
 * internal properties and the explicit IWorksheetImage members.
 */
using System;
using Infragistics.Documents.OfficeOpenXml.Core;
using Infragistics.Documents.Core;
using System.Drawing.Imaging;
using System.Drawing;



namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Represents an unknown shape type which can only be exported if exporting to the same format as it was imported from.
    /// </summary>
    public class UnknownShape : WorksheetShapeWithText, IWorksheetImage
    {
#region Member Variables

		/// <summary>
		/// Null unless set by the flag constructor or SetType; the other two constructors assign
		/// nothing here.
		/// </summary>
		private ShapeType? type2003;
		private ST_ShapeType? type2007;
		private uint shapeRecordOptionFlags;
		private Image image;
		private bool isOleShape;
		private ImageFormat preferredFormat;

		#endregion Member Variables

		#region Constructor

		//For MSO ShapeTypes
		internal UnknownShape( ShapeType type, uint shapeRecordOptionFlags ) : base()
		{
			this.type2003 = type;
			// The 2007 type is derived from the given one through ConvertShapeType, so both start
			// out in step.
			this.type2007 = ConvertShapeType( type );
			this.shapeRecordOptionFlags = shapeRecordOptionFlags;
		}

		internal UnknownShape()
			: base()
		{

		}

		internal UnknownShape(WorksheetShape shape)
			: base(shape)
		{

		}

		#endregion Constructor

		#region Base Class Overrides

		#region Accept



		/// <summary>
		/// Double dispatch: the visitor's VisitUnknownShape handles this shape, and its result is
		/// passed back unchanged.
		/// </summary>
		internal override TResult Accept<TArg, TResult>( IWorksheetShapeVisitor<TArg, TResult> visitor, TArg argument = default(TArg))
		{
			return visitor.VisitUnknownShape( this, argument );
		}

		#endregion Accept

		#region CanBeAddedToShapesCollection

		internal override bool CanBeAddedToShapesCollection
		{
			get
			{
				return true;
			}
		}

		#endregion CanBeAddedToShapesCollection

		#region ClearUnknownData

		/// <summary>
		/// This operation is not supported on this type of shape.
		/// </summary>
		/// <exception cref="InvalidOperationException">Always thrown for this type of shape.
		/// </exception>
		public override void ClearUnknownData()
		{
			// Throws on every call, so this shape's stored data cannot be dropped this way.
			throw new InvalidOperationException( Utilities.GetString( "LE_InvalidOperationException_ClearUnknownShapeData" ) );
		} 

		#endregion ClearUnknownData

		#region InitializeDefaults
		internal override void InitializeDefaults()
		{
		} 
		#endregion InitializeDefaults

		#endregion Base Class Overrides


		#region ShapeType Properties

		internal override ShapeType? Type2003
		{
		get
		{
			return type2003;
		}
		}

		internal override ST_ShapeType? Type2007
		{
		get
		{
			return type2007;
		}
		}

		/// <summary>
		/// Overwrites both types at once; here the caller supplies the 2007 type instead of having
		/// it derived, and only the 2003 type may be null.
		/// </summary>
		internal void SetType( ShapeType? type2003, ST_ShapeType type2007 )
		{
			this.type2003 = type2003;
			this.type2007 = type2007;
		}
		#endregion ShapeType Properties


		#region Internal Properties

		internal RoundTripControlData ControlData2007
		{
			get;
			set;
		}

		internal object CustomGeometry2D
		{
			get;
			set;
		}

		internal bool IsOleShape
		{
			get { return isOleShape; }
			set { isOleShape = value; }
		}

		internal ILegacyShapeData ShapeData2007
		{
			get;
			set;
		}

		internal uint ShapeRecordOptionFlags
		{
			get
			{
				return this.shapeRecordOptionFlags;
			}
		}
		#endregion Internal Properties


		#region IWorksheetImage Members

		/// <summary>
		/// Explicit interface members over plain fields, so the image and format are reachable only
		/// through an IWorksheetImage reference.
		/// </summary>
		Image IWorksheetImage.Image
		{
			get
			{
				return this.image;
			}
			set
			{
				this.image = value;
			}
		}

		ImageFormat IWorksheetImage.PreferredFormat
		{
			get
			{
				return this.preferredFormat;
			}
			set
			{
				this.preferredFormat = value;
			}
		}

		#endregion IWorksheetImage Members

	}
}

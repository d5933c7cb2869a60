/*
 * Serializable description of a category highlight layer, holding an axis reference, an
 * interpolation flag and a band width on top of the annotation layer description. Each setter
 * assigns its backing field and then passes the property's own name to the inherited MarkDirty,
 * even when the value has not changed. The ClientName attributes give the camel-case names used on
 * the client side.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using System.Windows;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A serializable type description for a highlight layer for category series.
	/// </summary>
	/// <exclude />
	[DontHide]
    [DontObfuscate]
	public class CategoryHighlightLayerDescription : AnnotationLayerDescription
	{
        /// <summary>
        /// The type of the object.
        /// </summary>
        public override string Type
        {
            get
            {
                // Equals the key under which CategoryHighlightLayerDescriptionMetadata registers
                // this type's constructor and metadata.
                return "CategoryHighlightLayer";
            }
        }
        #region Members

        
		/// <summary>
		/// Reference string whose metadata entry is a DataRef tagged TargetAxis. It defaults to
		/// null and is stored as given.
		/// </summary>
		private string _targetAxisRef;
		
		private bool _useInterpolation;
		
		private double _bandHighlightWidth;
		#endregion
		#region Constructor
		
		
		public CategoryHighlightLayerDescription()        
		{
		}

		#endregion

		#region Properties

		
		[ClientName("targetAxisRef")]
		public string TargetAxisRef
		{
			get
			{
				return this._targetAxisRef;
			}
			set
			{
				this._targetAxisRef = value;
                this.MarkDirty("TargetAxisRef");
			}
		}        		
		
		[ClientName("useInterpolation")]
		public bool UseInterpolation
		{
			get
			{
				return this._useInterpolation;
			}
			set
			{
				this._useInterpolation = value;
                this.MarkDirty("UseInterpolation");
			}
		}        		
		
		[ClientName("bandHighlightWidth")]
		public double BandHighlightWidth
		{
			get
			{
				return this._bandHighlightWidth;
			}
			set
			{
				// No range check is made, so negative values and NaN are stored as they are.
				this._bandHighlightWidth = value;
                this.MarkDirty("BandHighlightWidth");
			}
		}        		
		#endregion

	}
}

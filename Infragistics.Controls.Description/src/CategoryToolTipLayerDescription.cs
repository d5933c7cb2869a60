/*
 * Serializable description of a category tooltip layer, holding an axis reference and an
 * interpolation flag on top of the annotation layer description. Each setter assigns its field and
 * then passes the property name to the inherited MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using System.Windows;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A serializable type description for a tooltip layer for category series.
	/// </summary>
	/// <exclude />
	[DontHide]
    [DontObfuscate]
	public class CategoryToolTipLayerDescription : AnnotationLayerDescription
	{
        /// <summary>
        /// The type of the object.
        /// </summary>
        public override string Type
        {
            get
            {
                // Equals the key used by CategoryToolTipLayerDescriptionMetadata for the factory
                // and the metadata.
                return "CategoryToolTipLayer";
            }
        }
        #region Members

        
		/// <summary>
		/// Reference string described in the metadata as a DataRef tagged TargetAxis. It is null
		/// until set.
		/// </summary>
		private string _targetAxisRef;
		
		private bool _useInterpolation;
		#endregion
		#region Constructor
		
		
		public CategoryToolTipLayerDescription()        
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
		#endregion

	}
}

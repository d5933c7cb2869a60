#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a ShapeDataSourceDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ShapeDataSourceDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// The rect fields hold references to RectDescription objects, so they are null until they
        /// are assigned, and the metadata serializes them as "Rect".
        /// </summary>
        private Infragistics.Controls.Description.RectDescription _worldRect;
        private Infragistics.Controls.Description.RectDescription _computedWorldRect;
        private Boolean _deferImportCompleted;
        private System.String _shapefileSource;
        private System.String _databaseSource;
        /// <summary>
        /// These three fields back the ...Ref properties, whose metadata turns them into client
        /// event references.
        /// </summary>
        private System.String _importPending;
        private System.String _importCompleted;
        private System.String _filter;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This must equal the "ShapeDataSource" name used in the metadata registration.
			get { return "ShapeDataSource"; }
		}
		#endregion // Type

		#region constructor
		/// <summary>
		/// Initializes a new <see cref="ShapeDataSourceDescription"/>.
		/// </summary>
		public ShapeDataSourceDescription()
		{
		}

		#endregion //constructor

		#region Properties
		#region public

        #region WorldRect

        /// <summary>
        /// Gets/sets the WorldRect .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("worldRect")]
        public Infragistics.Controls.Description.RectDescription WorldRect
        {
            get
            {
                return this._worldRect;
            }
            set
            {
                this._worldRect = value;
                MarkDirty("WorldRect");
            }
        }

        #endregion // WorldRect 

        #region ComputedWorldRect

        /// <summary>
        /// Gets/sets the ComputedWorldRect .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("computedWorldRect")]
        public Infragistics.Controls.Description.RectDescription ComputedWorldRect
        {
            get
            {
                return this._computedWorldRect;
            }
            set
            {
                // ComputedWorldRect can be set on its own, and nothing here derives it from
                // WorldRect.
                this._computedWorldRect = value;
                MarkDirty("ComputedWorldRect");
            }
        }

        #endregion // ComputedWorldRect 

        #region DeferImportCompleted

        /// <summary>
        /// Gets/sets the DeferImportCompleted .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("deferImportCompleted")]
        public Boolean DeferImportCompleted
        {
            get
            {
                return this._deferImportCompleted;
            }
            set
            {
                this._deferImportCompleted = value;
                MarkDirty("DeferImportCompleted");
            }
        }

        #endregion // DeferImportCompleted 

        #region ShapefileSource

        /// <summary>
        /// Gets/sets the ShapefileSource .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("shapefileSource")]
        public System.String ShapefileSource
        {
            get
            {
                return this._shapefileSource;
            }
            set
            {
                // The sources are plain strings with no validation, and the metadata serializes
                // them as "String".
                this._shapefileSource = value;
                MarkDirty("ShapefileSource");
            }
        }

        #endregion // ShapefileSource 

        #region DatabaseSource

        /// <summary>
        /// Gets/sets the DatabaseSource .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("databaseSource")]
        public System.String DatabaseSource
        {
            get
            {
                return this._databaseSource;
            }
            set
            {
                this._databaseSource = value;
                MarkDirty("DatabaseSource");
            }
        }

        #endregion // DatabaseSource 

        #region ImportPendingRef

        /// <summary>
        /// Gets/sets the ImportPendingRef .
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("importPendingRef")]
        public System.String ImportPendingRef
        {
            get
            {
                return this._importPending;
            }
            set
            {
                // ImportPendingRef maps to the client event importPending through
                // "EventRef::importPending".
                this._importPending = value;
                MarkDirty("ImportPendingRef");
            }
        }

        #endregion // ImportPendingRef 

        #region ImportCompletedRef

        /// <summary>
        /// Gets/sets the ImportCompletedRef .
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("importCompletedRef")]
        public System.String ImportCompletedRef
        {
            get
            {
                return this._importCompleted;
            }
            set
            {
                this._importCompleted = value;
                MarkDirty("ImportCompletedRef");
            }
        }

        #endregion // ImportCompletedRef 

        #region FilterRef

        /// <summary>
        /// Gets/sets the FilterRef .
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("filterRef")]
        public System.String FilterRef
        {
            get
            {
                return this._filter;
            }
            set
            {
                // FilterRef maps to the client event filter, whose argument type,
                // ShapeFilterRecordEventArgs, is registered with the metadata.
                this._filter = value;
                MarkDirty("FilterRef");
            }
        }

        #endregion // FilterRef 

		#endregion // public
		#endregion // Properties
	}
}

/*
 * Holds popup settings as plain fields, each exposed through a property whose setter stores the
 * value and then calls MarkDirty with that property's name. That name is the same string
 * PopupDescriptionMetadata uses as the key for the property's type entry. No setter checks or
 * compares the incoming value, so assigning an unchanged value still calls MarkDirty. Type returns
 * "Popup", the name under which PopupDescriptionMetadata registers both the factory that creates
 * this class and its metadata map. The two Ref properties hold strings that the metadata marks as
 * event references for onClosed and onPopup.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a PopupDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class PopupDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// Stays 0 until AnimationDuration is set; the metadata types it as an int number, and no
        /// range is enforced here.
        /// </summary>
        private System.Int32 _animationDuration;
        private Boolean _animationEnabled;
        /// <summary>
        /// Explicitly initialized to 0, which is also the Int32 default, so a new description
        /// reports Elevation 0 whether or not it was ever set.
        /// </summary>
        private System.Int32 _elevation = 0;
        /// <summary>
        /// Kept apart from _elevation: nothing in this class copies or derives one from the other,
        /// so ActualElevation changes only through its own setter.
        /// </summary>
        private System.Int32 _actualElevation;
        /// <summary>
        /// The three Actual*ShadowColor fields hold strings that the metadata describes as Brush;
        /// this class does not parse them, and null is stored as given.
        /// </summary>
        private System.String _actualUmbraShadowColor;
        private System.String _actualPenumbraShadowColor;
        private System.String _actualAmbientShadowColor;
        /// <summary>
        /// Backs OnClosedRef; the field name drops the Ref suffix, so searching for the property
        /// name will not find it.
        /// </summary>
        private System.String _onClosed;
        /// <summary>
        /// Backs OnPopupRef, with the same naming gap as _onClosed.
        /// </summary>
        private System.String _onPopup;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// Matches the name that PopupDescriptionMetadata passes to
			// RegisterDescriptionConstructor and Register; changing one without the others leaves
			// them out of step.
			get { return "Popup"; }
		}
		#endregion // Type

		#region constructor
		/// <summary>
		/// Initializes a new <see cref="PopupDescription"/>.
		/// </summary>
		public PopupDescription()
		{
		}

		#endregion //constructor

		#region Properties
		#region public

        #region AnimationDuration

        /// <summary>
        /// Gets/sets the AnimationDuration .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("animationDuration")]
        public System.Int32 AnimationDuration
        {
            get
            {
                return this._animationDuration;
            }
            set
            {
                // The value is stored before MarkDirty runs, so anything reached through MarkDirty
                // that reads AnimationDuration sees the new value.
                this._animationDuration = value;
                // This string must equal the key "AnimationDuration" in
                // PopupDescriptionMetadata.FillMetadata; a misspelling would report a name the
                // metadata does not list.
                MarkDirty("AnimationDuration");
            }
        }

        #endregion // AnimationDuration 

        #region AnimationEnabled

        /// <summary>
        /// Gets/sets the AnimationEnabled .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("animationEnabled")]
        public Boolean AnimationEnabled
        {
            get
            {
                return this._animationEnabled;
            }
            set
            {
                this._animationEnabled = value;
                MarkDirty("AnimationEnabled");
            }
        }

        #endregion // AnimationEnabled 

        #region Elevation

        /// <summary>
        /// Gets/sets the Elevation .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("elevation")]
        public System.Int32 Elevation
        {
            get
            {
                return this._elevation;
            }
            set
            {
                // Any int is accepted, including negative values; nothing here clamps or validates
                // Elevation.
                this._elevation = value;
                MarkDirty("Elevation");
            }
        }

        #endregion // Elevation 

        #region ActualElevation

        /// <summary>
        /// Gets/sets the ActualElevation .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualElevation")]
        public System.Int32 ActualElevation
        {
            get
            {
                return this._actualElevation;
            }
            set
            {
                this._actualElevation = value;
                MarkDirty("ActualElevation");
            }
        }

        #endregion // ActualElevation 

        #region ActualUmbraShadowColor

        /// <summary>
        /// Gets/sets the ActualUmbraShadowColor .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualUmbraShadowColor")]
        public System.String ActualUmbraShadowColor
        {
            get
            {
                return this._actualUmbraShadowColor;
            }
            set
            {
                // Any string is stored without checking that it holds a usable color, including
                // null and empty.
                this._actualUmbraShadowColor = value;
                MarkDirty("ActualUmbraShadowColor");
            }
        }

        #endregion // ActualUmbraShadowColor 

        #region ActualPenumbraShadowColor

        /// <summary>
        /// Gets/sets the ActualPenumbraShadowColor .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualPenumbraShadowColor")]
        public System.String ActualPenumbraShadowColor
        {
            get
            {
                return this._actualPenumbraShadowColor;
            }
            set
            {
                this._actualPenumbraShadowColor = value;
                MarkDirty("ActualPenumbraShadowColor");
            }
        }

        #endregion // ActualPenumbraShadowColor 

        #region ActualAmbientShadowColor

        /// <summary>
        /// Gets/sets the ActualAmbientShadowColor .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualAmbientShadowColor")]
        public System.String ActualAmbientShadowColor
        {
            get
            {
                return this._actualAmbientShadowColor;
            }
            set
            {
                this._actualAmbientShadowColor = value;
                MarkDirty("ActualAmbientShadowColor");
            }
        }

        #endregion // ActualAmbientShadowColor 

        #region OnClosedRef

        /// <summary>
        /// Gets/sets the OnClosedRef .
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("onClosedRef")]
        public System.String OnClosedRef
        {
            get
            {
                // Returns null until set, since the backing field has no initializer.
                return this._onClosed;
            }
            set
            {
                this._onClosed = value;
                // The dirty name keeps the Ref suffix, matching the metadata key OnClosedRef
                // rather than the field name _onClosed.
                MarkDirty("OnClosedRef");
            }
        }

        #endregion // OnClosedRef 

        #region OnPopupRef

        /// <summary>
        /// Gets/sets the OnPopupRef .
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("onPopupRef")]
        public System.String OnPopupRef
        {
            get
            {
                return this._onPopup;
            }
            set
            {
                this._onPopup = value;
                // Same rule as OnClosedRef: the name passed must match the metadata key
                // OnPopupRef.
                MarkDirty("OnPopupRef");
            }
        }

        #endregion // OnPopupRef 

		#endregion // public
		#endregion // Properties
	}
}

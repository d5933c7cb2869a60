#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a RippleDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RippleDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// Each setter stores its value unchecked and marks it dirty under the property name, which
        /// must match a RippleDescriptionMetadata key.
        /// </summary>
        private System.String _eventSourceRef;
        /// <summary>
        /// Colors are strings that the metadata serializes as "Brush".
        /// </summary>
        private System.String _rippleColor;
        private System.String _hoverColor;
        private System.String _actualHoverColor;
        private System.String _actualRippleColor;
        /// <summary>
        /// A Double here, serialized as "Number:double", so fractional durations survive the trip;
        /// no unit or range is enforced.
        /// </summary>
        private System.Double _rippleDuration;
        private Boolean _isDisabled;
        private Boolean _isCentered;
        private Boolean _isHoverEnabled;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This must equal the "Ripple" name used in RippleDescriptionMetadata.Register.
			get { return "Ripple"; }
		}
		#endregion // Type

		#region constructor
		/// <summary>
		/// Initializes a new <see cref="RippleDescription"/>.
		/// </summary>
		public RippleDescription()
		{
		}

		#endregion //constructor

		#region Properties
		#region public

        #region EventSourceRef

        /// <summary>
        /// Gets/sets the EventSourceRef .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("eventSourceRef")]
        public System.String EventSourceRef
        {
            get
            {
                return this._eventSourceRef;
            }
            set
            {
                this._eventSourceRef = value;
                // EventSourceRef holds a string reference, and the metadata maps it to the name
                // EventSource on the w and wf platforms as a DataRef.
                MarkDirty("EventSourceRef");
            }
        }

        #endregion // EventSourceRef 

        #region RippleColor

        /// <summary>
        /// Gets/sets the RippleColor .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rippleColor")]
        public System.String RippleColor
        {
            get
            {
                return this._rippleColor;
            }
            set
            {
                this._rippleColor = value;
                MarkDirty("RippleColor");
            }
        }

        #endregion // RippleColor 

        #region HoverColor

        /// <summary>
        /// Gets/sets the HoverColor .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("hoverColor")]
        public System.String HoverColor
        {
            get
            {
                return this._hoverColor;
            }
            set
            {
                this._hoverColor = value;
                MarkDirty("HoverColor");
            }
        }

        #endregion // HoverColor 

        #region ActualHoverColor

        /// <summary>
        /// Gets/sets the ActualHoverColor .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualHoverColor")]
        public System.String ActualHoverColor
        {
            get
            {
                return this._actualHoverColor;
            }
            set
            {
                // The Actual colors have their own public setters, and nothing here derives them
                // from RippleColor or HoverColor.
                this._actualHoverColor = value;
                MarkDirty("ActualHoverColor");
            }
        }

        #endregion // ActualHoverColor 

        #region ActualRippleColor

        /// <summary>
        /// Gets/sets the ActualRippleColor .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualRippleColor")]
        public System.String ActualRippleColor
        {
            get
            {
                return this._actualRippleColor;
            }
            set
            {
                this._actualRippleColor = value;
                MarkDirty("ActualRippleColor");
            }
        }

        #endregion // ActualRippleColor 

        #region RippleDuration

        /// <summary>
        /// Gets/sets the RippleDuration .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rippleDuration")]
        public System.Double RippleDuration
        {
            get
            {
                return this._rippleDuration;
            }
            set
            {
                this._rippleDuration = value;
                MarkDirty("RippleDuration");
            }
        }

        #endregion // RippleDuration 

        #region IsDisabled

        /// <summary>
        /// Gets/sets the IsDisabled .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isDisabled")]
        public Boolean IsDisabled
        {
            get
            {
                return this._isDisabled;
            }
            set
            {
                this._isDisabled = value;
                MarkDirty("IsDisabled");
            }
        }

        #endregion // IsDisabled 

        #region IsCentered

        /// <summary>
        /// Gets/sets the IsCentered .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isCentered")]
        public Boolean IsCentered
        {
            get
            {
                return this._isCentered;
            }
            set
            {
                this._isCentered = value;
                MarkDirty("IsCentered");
            }
        }

        #endregion // IsCentered 

        #region IsHoverEnabled

        /// <summary>
        /// Gets/sets the IsHoverEnabled .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isHoverEnabled")]
        public Boolean IsHoverEnabled
        {
            get
            {
                return this._isHoverEnabled;
            }
            set
            {
                this._isHoverEnabled = value;
                MarkDirty("IsHoverEnabled");
            }
        }

        #endregion // IsHoverEnabled 

		#endregion // public
		#endregion // Properties
	}
}

using System;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a description of a client widget.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class FinancialSeriesDescription : SeriesDescription
    {
        #region Private Members

        /// <summary>
        /// Each field backs a property whose setter marks that property dirty by name; the bool
        /// fields default to false until set.
        /// </summary>
        private string _negativeBrush;
        private string _xAxisRef;
        private string _yAxisRef;
        private string _openMemberPath;
        private string _highMemberPath;
        private string _lowMemberPath;
        private string _closeMemberPath;
        private string _volumeMemberPath;
        private bool _isCustomCategoryStyleAllowed;
        private string _transitionInMode;
        private bool _isTransitionInEnabled;
        private string _assigningCategoryStyle;
        private string _typical;
        private string _typicalBasedOn;
        
        #endregion //Private Members


        #region Base Class Overrides

            #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public override string Type
        {
            // Overridden by each concrete financial series; this abstract base still reports its
            // own name, which matches the key used by FinancialSeriesDescriptionMetadata.Register.
            get { return "FinancialSeries"; }
        }

            #endregion //Type
        #endregion //Base Class Overrides
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FinancialSeriesDescription() : base()
        {
        }

        #endregion //Constructor

        #region FinancialSeriesDescription Properties
    
            #region NegativeBrush
    
        /// <summary>
        /// Gets/sets the optional brush used to style a series elements which are deemed negative.
        /// </summary>
        [ClientName("negativeBrush")]
        public string NegativeBrush
        {
            get 
            {
                return _negativeBrush;
            }
            set
            {
                // Stored as a brush string; null clears the value but still marks the property
                // dirty.
                _negativeBrush = value;
                MarkDirty("NegativeBrush");
            }
        }

            #endregion //NegativeBrush

            #region XAxisRef

        /// <summary>
        /// Gets or sets a reference to the <see cref="Infragistics.Controls.Charts.XAxis"/> against which the series will be charted.
        /// </summary>
        [ClientName("xAxisRef")]
        public string XAxisRef
        {
            get { return _xAxisRef; }
            set
            {
                // Holds a reference string, not the axis object; the metadata tags it as a DataRef
                // to an XAxis.
                _xAxisRef = value;
                MarkDirty("XAxisRef");
            }
        }
            #endregion //XAxisRef

            #region YAxisRef

        /// <summary>
        /// Gets or sets a reference to the <see cref="Infragistics.Controls.Charts.YAxis"/> against which the series will be charted.
        /// </summary>
        [ClientName("yAxisRef")]
        public string YAxisRef
        {
            get { return _yAxisRef; }
            set
            {
                // Like XAxisRef, this is a reference string that the metadata tags as a DataRef to
                // a YAxis.
                _yAxisRef = value;
                MarkDirty("YAxisRef");
            }
        }
            #endregion //YAxisRef
    
            #region OpenMemberPath
    
        /// <summary>
        /// Gets/sets the member path to the open values for the series.
        /// </summary>
        [ClientName("openMemberPath")]
        public string OpenMemberPath
        {
            get 
            {
                return _openMemberPath;
            }
            set
            {
                // Member paths are plain strings with no validation here; an empty or misspelled
                // path is stored as given.
                _openMemberPath = value;
                MarkDirty("OpenMemberPath");
            }
        }

            #endregion //OpenMemberPath

    
            #region HighMemberPath
    
        /// <summary>
        /// Gets/sets the member path to the high values for the series.
        /// </summary>
        [ClientName("highMemberPath")]
        public string HighMemberPath
        {
            get 
            {
                return _highMemberPath;
            }
            set
            {
                _highMemberPath = value;
                MarkDirty("HighMemberPath");
            }
        }

            #endregion //HighMemberPath

    
            #region LowMemberPath
    
        /// <summary>
        /// Gets/sets the member path to the low values for the series.
        /// </summary>
        [ClientName("lowMemberPath")]
        public string LowMemberPath
        {
            get 
            {
                return _lowMemberPath;
            }
            set
            {
                _lowMemberPath = value;
                MarkDirty("LowMemberPath");
            }
        }

            #endregion //LowMemberPath

    
            #region CloseMemberPath
    
        /// <summary>
        /// Gets/sets the member path to the close values for the series.
        /// </summary>
        [ClientName("closeMemberPath")]
        public string CloseMemberPath
        {
            get 
            {
                return _closeMemberPath;
            }
            set
            {
                _closeMemberPath = value;
                MarkDirty("CloseMemberPath");
            }
        }

            #endregion //CloseMemberPath
    
            #region VolumeMemberPath
    
        /// <summary>
        /// Gets/sets the member path to the volume values for the series.
        /// </summary>
        [ClientName("volumeMemberPath")]
        public string VolumeMemberPath
        {
            get 
            {
                return _volumeMemberPath;
            }
            set
            {
                _volumeMemberPath = value;
                MarkDirty("VolumeMemberPath");
            }
        }

            #endregion //VolumeMemberPath

            #region IsCustomCategoryStyleAllowed
    
        /// <summary>
        /// Gets/sets whether to allow customizing the appearance of individual items within a series..
        /// </summary>
		[ClientName("isCustomCategoryStyleAllowed")]
        public bool IsCustomCategoryStyleAllowed
        {
            get 
            {
                return _isCustomCategoryStyleAllowed;
            }
            set
            {
                // Setting false still calls MarkDirty, so an explicit false is recorded as a
                // change even though false is also the default.
                _isCustomCategoryStyleAllowed = value;
                MarkDirty("IsCustomCategoryStyleAllowed");
            }
        }

            #endregion //IsCustomCategoryStyleAllowed

            #region TransitionInMode

        /// <summary>
        /// Gets/sets the way the series should be animated when transitioning into view.
        /// </summary>
        [ClientName("transitionInMode")]
		public string TransitionInMode
		{
			get { return _transitionInMode; }
			set
			{
				// The metadata ties this string to the CategoryTransitionInMode exported type.
				_transitionInMode = value;
				MarkDirty("TransitionInMode");
			}
		}
			#endregion //TransitionInMode

			#region IsTransitionInEnabled

		/// <summary>
		/// Gets/sets whether items in the series should animate when the series is initially displayed. 
		/// </summary>
		[ClientName("isTransitionInEnabled")]
		public bool IsTransitionInEnabled
		{
			get { return _isTransitionInEnabled; }
			set
			{
				// As with the other bools, assigning the default false is still marked dirty.
				_isTransitionInEnabled = value;
				MarkDirty("IsTransitionInEnabled");
			}
		}

			#endregion //IsTransitionInEnabled

            #region AssigningCategoryStyleRef

		/// <summary>
		/// Gets or sets a reference to the value that will be used for the <see cref="CategorySeries.AssigningCategoryStyle"/> event.
		/// </summary>
        [NativeProperty]
        [ClientName("assigningCategoryStyleRef")]
        public string AssigningCategoryStyleRef
		{
			// The field name differs from the property name; the dirty key and metadata key both
			// use AssigningCategoryStyleRef.
			get { return _assigningCategoryStyle; }
			set 
			{ 
				// The metadata tags this value as an EventRef to assigningCategoryStyle;
				// NativeProperty marks it alongside the ClientName.
				_assigningCategoryStyle = value;
				MarkDirty("AssigningCategoryStyleRef");
			}
		}

            #endregion //AssigningCategoryStyleRef
    
            #region TypicalRef

		/// <summary>
		/// Gets or sets a reference to the value that will be used in the <see cref="Typical"/> event.
		/// </summary>
        [NativeProperty]
        [ClientName("typicalRef")]
        public string TypicalRef
		{
			get { return _typical; }
			set 
			{ 
				// The metadata tags this value as an EventRef to typical.
				_typical = value;
				MarkDirty("TypicalRef");
			}
		}

            #endregion //TypicalRef

            #region TypicalBasedOnRef

		/// <summary>
		/// Gets or sets a reference to the value that will be used in the <see cref="TypicalBasedOn"/> event.
		/// </summary>
        [NativeProperty]
        [ClientName("typicalBasedOnRef")]
        public string TypicalBasedOnRef
		{
			get { return _typicalBasedOn; }
			set 
			{ 
				// The metadata tags this value as an EventRef to typicalBasedOn.
				_typicalBasedOn = value;
				MarkDirty("TypicalBasedOnRef");
			}
		}



            #endregion //TypicalBasedOnRef

		#endregion //FinancialSeriesDescription Properties
    }
}

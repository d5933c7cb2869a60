/*
 * Abstract serializable description shared by category series. On top of the marker series
 * description it adds category style flags, a marker-fidelity flag, transition-in settings and two
 * event-handler references. All setters store the value and then pass the property name to
 * MarkDirty. Because the class is abstract, CategorySeriesDescriptionMetadata registers only
 * metadata under CategorySeries and no description constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using System.Windows;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts;
using Infragistics.Aggregates;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A serializable type description for CategorySeries.
	/// </summary>
	/// <exclude />
	[DontHide]
    [DontObfuscate]
	public abstract class CategorySeriesDescription : MarkerSeriesDescription
	{
        /// <summary>
        /// The type of the object.
        /// </summary>
        public override string Type
        {
            get
            {
                // The same name keys the metadata that CategorySeriesDescriptionMetadata
                // registers.
                return "CategorySeries";
            }
        }
        #region Members
        
		
		private bool _isCustomCategoryStyleAllowed;
		
		private bool _isCustomCategoryMarkerStyleAllowed;
		
		private bool _useHighMarkerFidelity;
		
		private string _transitionInMode;
		
		private bool _isTransitionInEnabled;
		/// <summary>
		/// Backing fields for the two handler-reference properties below. Their names lack the Ref
		/// suffix that the properties carry.
		/// </summary>
		private string _assigningCategoryStyle;
		private string _assigningCategoryMarkerStyle;
		#endregion
		#region Constructor
		
		
		/// <summary>
		/// Public, but it runs only as part of constructing a subclass, since the class is
		/// abstract.
		/// </summary>
		public CategorySeriesDescription()        
		{
		}

		#endregion

		#region Properties

		      
		[ClientName("isCustomCategoryStyleAllowed")]
		public bool IsCustomCategoryStyleAllowed
		{
			get
			{
				return this._isCustomCategoryStyleAllowed;
			}
			set
			{
				this._isCustomCategoryStyleAllowed = value;
                this.MarkDirty("IsCustomCategoryStyleAllowed");
			}
		}        		

		[ClientName("isCustomCategoryMarkerStyleAllowed")]
		public bool IsCustomCategoryMarkerStyleAllowed
		{
			get
			{
				return this._isCustomCategoryMarkerStyleAllowed;
			}
			set
			{
				this._isCustomCategoryMarkerStyleAllowed = value;
                this.MarkDirty("IsCustomCategoryMarkerStyleAllowed");
			}
		}        		

		[ClientName("useHighMarkerFidelity")]
		public bool UseHighMarkerFidelity
		{
			get
			{
				return this._useHighMarkerFidelity;
			}
			set
			{
				this._useHighMarkerFidelity = value;
                this.MarkDirty("UseHighMarkerFidelity");
			}
		}        		


		/// <summary>
		/// Gets or sets the value indicating how the series transitions in.
		/// </summary>
		[ClientName("transitionInMode")]
		public string TransitionInMode
		{
			get
			{
				return this._transitionInMode;
			}
			set
			{
				// Stored as a plain string. The metadata types it as an exported
				// CategoryTransitionInMode, so the value is not checked here.
				this._transitionInMode = value;
				this.MarkDirty("TransitionInMode");
			}
		}

		/// <summary>
		/// Returns or sets a value which indicates whether a transition of the series is possible when it first becomes visible.
		/// </summary>
		[ClientName("isTransitionInEnabled")]
		public bool IsTransitionInEnabled
		{
			get
			{
				return this._isTransitionInEnabled;
			}
			set
			{
				this._isTransitionInEnabled = value;
				this.MarkDirty("IsTransitionInEnabled");
			}
		}
		#endregion
		#region Native Methods
		/// <summary>
		/// Event Handlers
		/// </summary>
		[NativeProperty]
		[ClientName("assigningCategoryStyleRef")]
		public string AssigningCategoryStyleRef
		{
			get { return this._assigningCategoryStyle; }
			// Stores the handler reference string and marks AssigningCategoryStyleRef dirty. The
			// metadata maps this property to the assigningCategoryStyle event.
			set { this._assigningCategoryStyle = value; MarkDirty("AssigningCategoryStyleRef"); }
		}
		/// <summary>
		/// Marker-style counterpart of AssigningCategoryStyleRef, mapped in the metadata to the
		/// assigningCategoryMarkerStyle event.
		/// </summary>
		[NativeProperty]
		[ClientName("assigningCategoryMarkerStyleRef")]
		public string AssigningCategoryMarkerStyleRef
		{
			get { return this._assigningCategoryMarkerStyle; }
			set { this._assigningCategoryMarkerStyle = value; MarkDirty("AssigningCategoryMarkerStyleRef"); }
		}
		#endregion
	}
}

using System;
using System.Windows;
using System.Windows.Controls;


namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// A row is a recycling container: the recycling manager lends it a PivotCellsPanel while it is
	/// on screen and takes it back when it scrolls away.
	/// </summary>
	public abstract class PivotRowBase : Infragistics.RecyclingContainer<PivotCellsPanel>
	{
		#region Constructor

		///<summary>
		/// Protected constructor
		///</summary>
		protected internal PivotRowBase(PivotGridLayout gridLayout)
		{
			this.GridLayout = gridLayout;
			// Until Height is set, HeightInternal reports the layout-computed height rather than
			// the user value.
			this.IsHeightSetFromUser = false;
		}

		#endregion Constructor
	
		#region Public properties

		#region AllowSelection

		// We have specialized row classes but didn't have a base to check for properties like IsExpanded.
		//
		/// <summary>
		/// Returns whether the row is allowed to be selected
		/// </summary>
		public virtual bool AllowSelection
		{
			get
			{
				return false;
			}
		}

		#endregion //AllowSelection

		#region GridLayout

		// Instead of having the caller pass in the layout provider as a parameter to
		// so many methods let's push that via the constructor and store it.
		//
		/// <summary>
		/// Returns the layout helper object.
		/// </summary>
		public PivotGridLayout GridLayout { get; private set; }

		#endregion //GridLayout

		#region Control

		// We'll use a protected set so we can explicitly call this in various methods that 
		// may override the base implementation and the derived class can push the value 
		// up to this variable.
		//
        /// <summary>
        /// Returns the instance of PivotCellsPanel associated with this object.
        /// </summary>
		public PivotCellsPanel Control { get; protected set; }

		#endregion //Control

		#region Height

		///<summary>
		/// Gets and sets the height of the row
		///</summary>
		///<remarks>
		/// <para class="body">Note: If you set the height of the row, then you also need to set the Width of the columns to avoid layout mismatch.</para>
		///</remarks>
		public double Height
		{
			get
			{
				return this.HeightInternal;
			}
			set
			{
                // Negative heights are ignored, so the -1 starting value of _height can never be
                // set again from outside.
                if (value < 0)
                {
                    return;
                }
                if (this._height != value)
                {
                    // Once a user value is set, HeightInternal returns it for good; layout writes
                    // to HeightInternal no longer show.
                    this.IsHeightSetFromUser = true;
                    this._height = value;
                    OnPropertyChanged("Height");

					// Use the helper method instead.
					//
                    this.GridLayout.Grid.InvalidateScrollPanel();
                }
			}
		}

		/// <summary>
		/// -1 marks that no user height has been set; a first assignment of any value from zero up
		/// counts as a change.
		/// </summary>
		double _height = -1;

		#endregion Height

		#region IsMouseOver

		// Let's expose moused over and active states like is done
		// on the headers.
		//
		/// <summary>
		/// Gets/sets whether the mouse is over the row
		/// </summary>
		public bool IsMouseOver { get; protected internal set; }

		#endregion //IsMouseOver

		#region IsActive

		/// <summary>
		/// Gets/sets whether the row is active.
		/// </summary>
		public bool IsActive { get; protected internal set; }

		#endregion //IsActive

        #region IsHeightSetFromUser

        internal virtual bool IsHeightSetFromUser
		{
            get;
            set;
		}

		#endregion IsHeightSetFromUser

		#region HeightInternal

		/// <summary>
		/// Returns/Set Height of row (Internal use)
		/// </summary>
		public virtual double HeightInternal
		{
			get
			{
				// Layout code writes here freely; the stored value is only reported while the user
				// has not set Height.
				if (!this.IsHeightSetFromUser)
					return this._heightInternal;
				return this._height;
			}
			set
			{
				if (this._heightInternal != value)
				{
					this._heightInternal = value;
					// Raises "Height" rather than "HeightInternal" so bindings to Height refresh
					// when the layout changes the row size.
					OnPropertyChanged("Height");
				}
			}
		}

		double _heightInternal;

		#endregion HeightInternal

        #region Index (INTERNAL)

        internal int Index { get; set; }

        internal int VisibleIndex { get; set; }

        #endregion // Index (INTERNAL)

		# endregion // Public properties

		#region Non-Public

		#region Methods

        #region CreateInstanceOfRecyclingElement

        ///<summary>
        /// Creates an instance of the control used to fill the container
        ///</summary>
        ///<returns>Returns a new instance of the control fit for the container</returns>
        protected override PivotCellsPanel CreateInstanceOfRecyclingElement()
        {
            return new PivotCellsPanel();
        }

        #endregion //CreateInstanceOfRecyclingElement

        #region OnElementAttached

        ///<summary>
        /// Called when an instance of the control has been attached
        ///</summary>
        protected override void OnElementAttached(PivotCellsPanel element)
        {
            // Control is stored before OnAttached so the panel can already see its row through it.
            this.Control = element;
            element.OnAttached(this);
        }

        #endregion //OnElementAttached

		#region OnElementReleased

		///<summary>
		/// Called when an instance of the control has been released
		///</summary>
		protected override void OnElementReleased(PivotCellsPanel element)
		{
			if (element != null)
			{
				// Control is cleared before OnReleased so the row no longer points at a panel that
				// may be lent to another row.
				this.Control = null;

                element.OnReleased();
			}

		}

		#endregion //OnElementReleased
        
        #region Render

		// We need to attempt to reuse the same control if we render multiple times.
		//
        internal virtual Size Render(Size availableSize, Panel owner)
        {
            if (this.Control == null)
                Infragistics.RecyclingManager.Manager.AttachElement(this, owner);

            if (this.Control != null)
            {
                this.Control.InvalidateMeasure();
                this.Control.Measure(availableSize);

                return this.Control.DesiredSize;
            }

            return availableSize;
        }

        #endregion //Render

        #region Release

        /// <summary>
        /// Returns false when the recycling manager keeps the element attached; callers must hide
        /// such rows themselves.
        /// </summary>
        internal bool Release(Panel owner)
        {
            return Infragistics.RecyclingManager.Manager.ReleaseElement(this, owner);
        }

        #endregion //Release

		#endregion Methods

		#endregion Non-Public

		#region Protected

		#region Properties

		#region VisibleCells

		// Derived classes can return the collection of visible cells for the row.
		//
		/// <summary>
		/// Returns a collection of the visible cells
		/// </summary>
		protected internal virtual PivotCellCollection VisibleCells
		{
			get { return null; }
		}

		#endregion //VisibleCells

		#region ResolveRowHover

		// Allow row to report its hover type (for data rows ONLY)
		protected internal virtual PivotRowHoverType ResolveRowHover
		{
			get
			{
				return PivotRowHoverType.None;
			}
		}

		#endregion // ResolveRowHover

		#endregion Properties

		#endregion Protected
	}


}

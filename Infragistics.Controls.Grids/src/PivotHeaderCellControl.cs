using System;
using System.Linq;
using System.Windows.Controls;
using Infragistics.Olap.Data;
using System.Windows;
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Olap;
using Infragistics.Controls.Grids.AutomationPeers;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Contains and displays the <see cref="PivotHeaderCell" />.
	/// </summary>
	[TemplatePart(Name = "ExpansionIndicator", Type = typeof(FrameworkElement) )]
	public abstract class PivotHeaderCellControl : PivotCellBaseControl, ICommandTarget
    {
		#region Members
		internal const string IndicatorCollapsedState = "IndicatorCollapsed";
		internal const string IndicatorVisibleState = "IndicatorVisible";
        internal const string SummaryTotalState = "SummaryTotal";
        internal const string SummaryValueState = "SummaryValue";
		#endregion // Members	

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="PivotHeaderCellControl"/> class.
		/// </summary>
		protected PivotHeaderCellControl()
		{
			// Every derived header control uses the PivotHeaderCellControl default style unless it
			// sets its own.
			this.DefaultStyleKey = typeof(PivotHeaderCellControl);
		}
		#endregion // Constructor
		
		#region Dependency Properties

			#region ExpansionIndicatorStyle


            /// <summary>
            /// Identifies the <see cref="ExpansionIndicatorStyle"/> dependency property
            /// </summary>
            public static readonly DependencyProperty ExpansionIndicatorStyleProperty = DependencyProperty.Register("ExpansionIndicatorStyle",
                typeof(Style), typeof(PivotHeaderCellControl), new PropertyMetadata(null, ExpansionIndicatorStyleChanged));

            /// <summary>
            /// Returns or sets a style that will be used on the expansion indicator.
            /// </summary>
            /// <seealso cref="ExpansionIndicatorStyleProperty"/>
            public Style ExpansionIndicatorStyle
            {
                get
                {
                    return (Style)this.GetValue(ExpansionIndicatorStyleProperty);
                }
                set
                {
                    this.SetValue(ExpansionIndicatorStyleProperty, value);
                }
            }

            private static void ExpansionIndicatorStyleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
            {
                PivotHeaderCellControl control = (PivotHeaderCellControl)obj;
                if (control.Cell != null && control.Cell.Grid != null)
                {
                    // The grid only redraws when the control is attached to a cell in a grid; the
                    // change notification is raised either way.
                    control.Cell.Grid.InvalidateScrollPanel();
                }

                // raise the property changed
                control.OnPropertyChanged("ExpansionIndicatorStyle");
            }
            #endregion //ExpansionIndicatorStyle

			#region IsExpanded

            /// <summary>
            /// Identifies the <see cref="IsExpanded"/> dependency property
            /// </summary>
            public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded",
                typeof(bool), typeof(PivotHeaderCellControl), new PropertyMetadata(IsExpandedChanged));

            /// <summary>
            /// Returns or sets whether the expansion indicator is expanded.
            /// </summary>
            /// <seealso cref="IsExpandedProperty"/>
            public bool IsExpanded
            {
                get
                {
                    return (bool)this.GetValue(IsExpandedProperty);
                }
                set
                {
                    this.SetValue(IsExpandedProperty, value);
                }
            }

            private static void IsExpandedChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
            {
            }

			#endregion //IsExpanded

		#endregion // Dependency Properties

		#region Overrides

		protected internal override void AttachContent()
		{
			// Throws if Cell is null; the null check below guards only the binding.
			this.Content = Cell.ResolveContent();

			if ( this.Cell != null )
			{
				// Two-way, so the toggle in the template drives PivotHeaderCell.IsExpanded and the
				// cell's cancel path can reset the toggle.
				Binding expansionBinding = new Binding( "IsExpanded" );
				expansionBinding.Mode = BindingMode.TwoWay;
				expansionBinding.Source = this.HeaderCell;

				this.SetBinding( IsExpandedProperty, expansionBinding );
			}
			// The template is resolved after the content, because matching reads the cell's member
			// and hierarchy.
			ContentTemplate = ResolveTemplate(  );
		}

         /// <summary>
        /// Apply the control's template
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.ExpansionIndicator = this.GetTemplateChild("ExpansionIndicator") as FrameworkElement;
        }

        /// <summary>
        /// Invoked when the mouse enters the bounds of the cell.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
			// Set before notifying the cell, because EnsureMouseOverState reads this flag to
			// choose the state.
			IsMouseOverInternal = true;
			if ( Cell != null )
			{
				this.HeaderCell.OnMouseEnter();
			}

            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Invoked when the mouse leaves the bounds of the cell.
        /// </summary>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
			IsMouseOverInternal = false;
			if ( Cell != null )
			{
				this.HeaderCell.OnMouseLeave();
			}

            base.OnMouseLeave(e);
        }

		protected internal override void OnReleased( PivotGridCellBase cell )
		{
			// Reset so a recycled control does not start in the hover state.
			IsMouseOverInternal = false;

			base.OnReleased( cell );
		}

		#endregion //Overrides

		#region Properties

		#region Public


		#endregion // Public

		#region Infragistics Internal


		#region ExpansionIndicator

		/// <summary>
		/// Gets the expansion indicator from the control template.
		/// </summary>
		internal FrameworkElement ExpansionIndicator
		{
			get;
			private set;
		}
		#endregion //ExpansionIndicator

		#region HeaderCell

		/// <summary>
		/// Gets the associated <see cref="PivotHeaderCell" />
		/// </summary>
		internal PivotHeaderCell HeaderCell
		{
			get
			{
				return (PivotHeaderCell)this.Cell;
			}
		}
		#endregion

		#region IsMouseOverInternal
		/// <summary>
		/// Gets/sets whether the mouse is over the control or not
		/// </summary>
		internal bool IsMouseOverInternal
		{
			get ;
			set ;
		} 
		#endregion //IsMouseOverInternal

		#endregion // Infragistics Internal

		#endregion // Properties

		#region Methods

		#region Protected

		#region Overrides
		protected virtual bool SupportsCommand( ICommand command )
		{
			return command is PivotSelectHeaderCommand
				|| command is SwitchAxisMemberCommand
				|| command is SortAxisMemberCommand
				|| command is HideAxisCommand
				;
		}

		protected virtual object GetParameter( CommandSource source )
		{
			// Header commands act on the header cell data object, not on the control.
			return this.Cell;
		}

		protected override AutomationPeer OnCreateAutomationPeer( )
		{
			return new PivotHeaderCellControlAutomationPeer( this );
		}

		#endregion // Overrides

		#endregion // Protected

		#region Infragistics Internal

		protected override void OnAllowUserResizingChanged( bool oldValue, bool newValue )
		{
			// Resizing turns hover off, so the state is recomputed when the setting changes.
			this.HeaderCell.EnsureMouseOverState();
		}


		private DataTemplate ResolveTemplate( )
		{
			PivotHeaderCell cell = this.HeaderCell;
			DataTemplate template = null;

			// Picks the most specific template. An exact hierarchy, level and label match returns
			// at once. Otherwise the best rank wins: 7 hierarchy and level, 6 hierarchy and label,
			// 5 hierarchy only, 4 level and label, 3 level only, 2 label only.
			if ( cell != null && null != cell.HeaderTemplates )
			{
				int previousValue = 0;

				foreach ( HeaderTemplate ht in cell.HeaderTemplates )
				{
					bool hierarchyMatched = false;

					// now if the hierarchy name is set, the use the filterview model to determine the value
					// otherwise the measure is applicable.
					FilterViewModelBase hierarchy = cell.Hierarchy();
					if ( null != hierarchy )
					{
						hierarchyMatched = ht.Hierarchy == hierarchy.Caption;
					}

					// Template levels start at 1 and member depths at 0, so Level 1 matches depth
					// 0; Level 0 means any level.
					bool levelMatched = ht.Level == cell.Member.LevelDepth + 1;
					bool labelMatched = ht.Label == cell.Member.Caption;

					if ( hierarchyMatched )
					{
						// specific hierarchy matched

						if ( levelMatched )
						{
							// level was set and it matched
							if ( labelMatched )
								// match for everything
								return ht.Template;
							else
								if ( string.IsNullOrEmpty( ht.Label ) )
								{
									// label not set, level matched, hierarchy matched
									previousValue = 7;
									// Rank 7 is assigned without a rank check and is the highest
									// rank, so a later rank-7 template replaces an earlier one.
									template = ht.Template;
								}
						}
						else
							if ( ht.Level == 0 )
							{
								// this all children of hierarchy
								if ( labelMatched )
								{
									// Lower ranks only replace a match of lower rank, so among
									// equal ranks the first template in the collection wins.
									if ( previousValue < 6 )
									{
										previousValue = 6;
										template = ht.Template;
									}
								}
								else if ( string.IsNullOrEmpty( ht.Label ) )
								{
									// label not set - all children of hierarchy
									if ( previousValue < 5 )
									{
										previousValue = 5;
										template = ht.Template;
									}
								}

							}


					}
					else if ( string.IsNullOrEmpty( ht.Hierarchy ) )
					{
						// a general template for all hierarchys - equiv to formatting row header or format column header
						if( levelMatched )
						{
							// level was set and it matched
							if ( labelMatched )
							{
								if ( previousValue < 4 )
								{
									previousValue = 4;
									template = ht.Template;
								}

							}
							else
							{
								if ( string.IsNullOrEmpty( ht.Label ) )
								{
									// label not set, level matched, hierarchy not set
									if ( previousValue < 3 )
									{
										previousValue = 3;
										template = ht.Template;
									}
								}
							}
						}
						else if ( ht.Level == 0 )
						{

							if ( labelMatched )
							{

								if ( previousValue < 2 )
								{
									previousValue = 2;
									template = ht.Template;
								}
							}
						}
					}
				}
			}
			// Null when nothing matched, leaving the control's default content template.
			return template;
		}



		#endregion // Infragistics Internal

		#endregion // Methods

		#region ICommandTarget Implementation
		bool ICommandTarget.SupportsCommand( ICommand command )
		{
			return this.SupportsCommand( command );
		}

		object ICommandTarget.GetParameter( CommandSource source )
		{
			return this.GetParameter( source );
		}
		#endregion // ICommandTarget Implementation
	}

}

namespace Infragistics.Controls.Grids
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Windows.Media;
	using Infragistics.Collections;
	using Infragistics.Windows.Editors;
	using Infragistics.Documents.Excel;
	using Infragistics.Controls.Grids.Core;

	/// <summary>
	/// Represents a sort condition.
	/// </summary>
	public class SortConditionWrapper : INotifyPropertyChanged, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Member Variables
		/// <summary>
		/// The internal object that every member of this wrapper forwards to. The constructor
		/// registers this wrapper as its ExternalObject, so the two are linked both ways.
		/// </summary>
		internal readonly Infragistics.Controls.Grids.Dialogs.SortConditionWrapper _implementation;
		/// <summary>
		/// Created on the first read of ColorSortingCriteriaListItems. After that it is kept in
		/// step with the implementation's list through that list's change events.
		/// </summary>
		private ObservableCollectionExtended<ComboBoxDataItem> colorSortingCriteriaListItems;
		/// <summary>
		/// Name of the property currently being pushed through SetInnerProperty, or null when no
		/// such set is in progress. A change notification from the implementation for this name is
		/// not raised again.
		/// </summary>
		private string _innerPropertyBeingSet;
		private PropertyChangedEventHandler _propertyChanged;
		#endregion //Member Variables

		#region Infrastructure

		#region Public/Internal			

		#region ColorSortingCriteriaListItems

		/// <summary>
		/// Gets the list of items as they are displayed to the end user.
		/// </summary>
		/// <value>
		/// The collection of items displayed by the user interface component
		/// corresponding to this property
		/// </value>
		/// <seealso cref="Infragistics.Windows.Editors.ComboBoxDataItem" />
		public IList<ComboBoxDataItem> ColorSortingCriteriaListItems
		{
			get
			{		
				// The copy is built once. Later reads return the same instance, so bindings follow
				// later changes instead of getting a new list.
				if (this.colorSortingCriteriaListItems == null)
				{
					this.colorSortingCriteriaListItems = new ObservableCollectionExtended<ComboBoxDataItem>();
					var items = this.Implementation.ColorSortingCriteriaListItems;

					// Items already present are copied before the handler is attached, so the
					// handler only sees later changes.
					foreach (var item in items)
					{
						this.Sync_ColorSortingCriteriaListItems_Add(item);
					}

					// Subscribe our external collection events
					var icc = items as INotifyCollectionChanged;
					// A source list that raises no change notifications is copied once and never
					// updated afterwards.
					if (null != icc)
						icc.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Underlying_ColorSortingCriteriaListItems_CollectionChanged);
				}

				return this.colorSortingCriteriaListItems;
			}
		}		

		/// <summary>
		/// Turns one dialog list item into a combo box item with the same value and display text.
		/// It adds a preview image where the condition type allows one and appends the item at the
		/// end of the copy.
		/// </summary>
		private void Sync_ColorSortingCriteriaListItems_Add(Infragistics.Controls.Grids.Core.Dialogs.ComboBoxListItem comboBoxListItem)
		{
			var comboBoxDataItem = new ComboBoxDataItem(comboBoxListItem.DataValue, comboBoxListItem.DisplayText);
			this.VerifyImage(ref comboBoxDataItem);
			this.colorSortingCriteriaListItems.Add(comboBoxDataItem);
		}

		/// <summary>
		/// The image matches the resolved condition type: a fill swatch, a font color swatch, or
		/// the icon picked from an icon set. The image stays unset when the value is not the type
		/// that condition expects, and for ordered or custom list conditions.
		/// </summary>
		private void VerifyImage(ref ComboBoxDataItem dataItem)
		{
			switch (this.Implementation.SortConditionTypeResolved)
			{
				case SpreadsheetSortDialogConditionType.FillSortCondition:
					CellFill fill = dataItem.Value as CellFill;
					if (null != fill)
					{
						ImageSource imageSource = SpreadsheetUtilities.CreateImageSource(this.Implementation.Spreadsheet, fill);
						dataItem.Image = imageSource;
					}
					break;
				case SpreadsheetSortDialogConditionType.FontColorSortCondition:
					WorkbookColorInfo color = dataItem.Value as WorkbookColorInfo;
					if (null != color)
					{
						ImageSource imageSource = SpreadsheetUtilities.CreateImageSource(this.Implementation.Spreadsheet, color);
						dataItem.Image = imageSource;
					}
					break;
				case SpreadsheetSortDialogConditionType.IconSortCondition:
					// The value pairs an icon set with a nullable icon index. Both go to GetIcon
					// unchanged.
					Tuple<FormatConditionIconSet, int?> iconConditionTuple = dataItem.Value as Tuple<FormatConditionIconSet, int?>;
					if (null != iconConditionTuple)
					{
						FormatConditionIconSet iconSet = iconConditionTuple.Item1;
						int? iconIndex = iconConditionTuple.Item2;

						FormatConditionIcon icon = SpreadsheetUtilities.GetIcon(iconSet, iconIndex);

						ImageSource imageSource = SpreadsheetUtilities.CreateImageSource(this.Implementation.Spreadsheet, icon);
						dataItem.Image = imageSource;
					}
					break;
				case SpreadsheetSortDialogConditionType.OrderedSortCondition:
				case SpreadsheetSortDialogConditionType.CustomListSortCondition:
				default:
					break;
			}
		}

		/// <summary>
		/// Mirrors changes to the source list into the copy by position, so both lists must keep
		/// the same order.
		/// </summary>
		private void Underlying_ColorSortingCriteriaListItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					// The new item is read from the source by NewStartingIndex and appended to the
					// end of the copy. The lists stay aligned while each event adds one item at
					// the end.
					var appendedItem = this.Implementation.ColorSortingCriteriaListItems[e.NewStartingIndex];
					this.Sync_ColorSortingCriteriaListItems_Add(appendedItem);
					break;
				case NotifyCollectionChangedAction.Reset:
					// Reset empties the copy and fills it again from the source.
					this.colorSortingCriteriaListItems.Clear();
					foreach (var resetItem in this.Implementation.ColorSortingCriteriaListItems)
						this.Sync_ColorSortingCriteriaListItems_Add(resetItem);
					break;
				case NotifyCollectionChangedAction.Remove:
					// Removal by OldStartingIndex depends on the copy having the same order as the
					// source.
					this.colorSortingCriteriaListItems.RemoveAt(e.OldStartingIndex);
					break;
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
				default:
					break;
			}
		}

		#endregion //ColorSortingCriteriaListItems

		#endregion //Public/Internal

		#region Private

		#endregion //Private

		#endregion //Infrastructure

		#region Constructor
		/// <summary>
		/// Links this wrapper to the implementation and relays the implementation's property change
		/// notifications through OnImplementation_PropertyChangedImpl.
		/// </summary>
		internal SortConditionWrapper(Infragistics.Controls.Grids.Dialogs.SortConditionWrapper impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;
			var npc = this._implementation as INotifyPropertyChanged;
			if (null != npc)
				npc.PropertyChanged += new PropertyChangedEventHandler(OnImplementation_PropertyChangedImpl);
        }
        #endregion //Constructor

        #region Properties

        #region Public

        #region AbsoluteColumnIndex

        /// <summary>
        /// Gets or sets the absolute column index of this sort condition.
        /// </summary>
        public int AbsoluteColumnIndex
		{
			get
			{
				return this.Implementation.AbsoluteColumnIndex;
			}
			set
			{
				this.Implementation.AbsoluteColumnIndex = value;
			}
		}
		#endregion //AbsoluteColumnIndex

		#region ColorValue

		/// <summary>
		/// Gets or sets the color value that this sort condition is sorted on.
		/// </summary>
		public Object ColorValue
		{
			get
			{
				return this.Implementation.ColorValue;
			}
			set
			{
				this.Implementation.ColorValue = value;
			}
		}
		#endregion //ColorValue

		#region IsActive

		/// <summary>
		/// Gets the value indicating whether this instance is active.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return this.Implementation.IsActive;
			}
		}
		#endregion //IsActive
        #endregion //Public

        #region Internal

        #region Implementation

        internal Infragistics.Controls.Grids.Dialogs.SortConditionWrapper Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Implementation
		#endregion //Internal

		#endregion //Properties

		#region Methods

		#region Public

		#region RelativeColumnIndex

		/// <summary>
		/// Gets or sets the relative column index of this sort condition.
		/// </summary>
		public int RelativeColumnIndex
		{
			get
			{
				return this.Implementation.RelativeColumnIndex;
			}
			set
			{
				this.Implementation.RelativeColumnIndex = value;
			}
		}
		#endregion //RelativeColumnIndex

		#region SortBy

		/// <summary>
		/// Gets or sets the sorting condition type (sort by/then by) display name.
		/// </summary>
		public string SortByLabelText
		{
			get
			{
				return this.Implementation.SortByLabelText;
			}
			set
			{
				this.Implementation.SortByLabelText = value;
			}
		}

		#endregion //SortBy

		#region SortConditionType

		/// <summary>
		/// Gets or sets the type of the sort condition.
		/// </summary>
		public SpreadsheetSortDialogConditionType SortConditionType
		{
			get
			{
				return this.Implementation.SortConditionType;
			}
			set
			{
				this.Implementation.SortConditionType = value;
			}
		}

		/// <summary>
		/// Gets the resolved type of the sort condition.
		/// </summary>
		public SpreadsheetSortDialogConditionType SortConditionTypeResolved
		{
			get
			{
				return this.Implementation.SortConditionTypeResolved;
			}
		}
		#endregion //SortConditionType

		#region SortDirection

		/// <summary>
		/// Gets or sets the sort direction of this sort condition.
		/// </summary>
		public SortDirectionWithCustomListOptions SortDirection
		{
			get
			{
				return this.Implementation.SortDirection;
			}
			set
			{
				this.Implementation.SortDirection = value;
			}
		}

		/// <summary>
		/// Gets the values from which the clients can choose specific <see cref="SortDirection"/>, depending on this instance's <see cref="SortConditionType"/>.
		/// </summary>
		/// <value>
		/// The collection of items displayed by the user interface component corresponding to this property.
		/// </value>
		public IList<Infragistics.Controls.Grids.Core.Dialogs.ComboBoxListItem> SortDirectionsListItems
		{
			get
			{
				return this.Implementation.SortDirectionsListItems;
			}
		}

		#endregion //SortDirection		

		#region Clone
		/// <summary>
		/// Returns a deep copy of this sorting condition.
		/// </summary>
		/// <returns>A copy of this sorting condition.</returns>
		public SortConditionWrapper Clone()
		{
			// The implementation makes the copy. WidgetUtilities maps it back to its external
			// wrapper, which is then cast to this type.
			return (SortConditionWrapper)System.Runtime.CompilerServices.WidgetUtilities.ToExternalObject(this.Implementation.Clone());
		}
		#endregion //Clone

		#region GetColorValueIndex
		/// <summary>
		/// Gets the index of this sort condition's <see cref="ColorValue"/> in the corresponding <see cref="IList{T}"/> of items displayed to the end user (<see cref="ColorSortingCriteriaListItems"/>).
		/// </summary>
		/// <returns>Index of this sort condition's <see cref="ColorValue"/>.</returns>
		public int GetColorValueIndex()
		{
			return this.Implementation.GetColorValueIndex();
		}
		#endregion //GetColorValueIndex
		#endregion //Public
		#region Internal

		#region OnImplementation_PropertyChangedImpl
		/// <summary>
		/// Skips the notification for the property being set through SetInnerProperty. Every other
		/// name goes on to OnImplementation_PropertyChanged.
		/// </summary>
		private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion
		#region OnImplementation_PropertyChanged
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			// A null or empty name means all properties changed, so it is raised again as an empty
			// name.
			if (string.IsNullOrEmpty(propertyName))
			{
				this.OnPropertyChanged(string.Empty);
			}
			else
			{
				// Only names this wrapper exposes are forwarded. Any other name from the
				// implementation raises nothing.
				switch (propertyName)
				{
					case "AbsoluteColumnIndex":
					case "ColorValue":
					case "IsActive":
					case "RelativeColumnIndex":
					case "SortByLabelText":
					case "SortConditionType":
					case "SortConditionTypeResolved":
					case "SortDirection":
					case "SortDirectionsListItems":
						{
							this.OnPropertyChanged(propertyName);
							return;
						}
				}
			}
		}
		#endregion
		#region SetInnerProperty
		/// <summary>
		/// Runs the setter with propertyName marked as being set, so the implementation's echo of
		/// that change is dropped. The finally block restores the previous mark even when the
		/// setter throws, which also lets these calls nest.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName) where T : SortConditionWrapper
		{
			var oldInner = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;
			try
			{
				setter(d, newValue);
			}
			finally
			{
				d._innerPropertyBeingSet = oldInner;
			}
		}
		#endregion
		#endregion
		#region Overrides
		/// <summary>
		/// Returns the string representation of this sort condition.
		/// </summary>
		public override string ToString()
		{
			return this.Implementation.ToString();
		}
		#endregion //Overrides		
                

		#endregion //Methods

		#region Event Handlers

		#region OnPropertyChanged
		/// <summary>
		/// Called after the <see cref="PropertyChanged"/> event has occurred.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copied to a local so the handler list checked for null is the one invoked.
			var d = this._propertyChanged;
			if (null != d)
			{
				d(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#endregion // Event Handlers

        #region Events

        #region PropertyChanged Event
        /// <summary>
        /// Occurs when a value of a property is changed.
        /// </summary>
        /// <seealso cref="INotifyPropertyChanged.PropertyChanged"/>
        public event PropertyChangedEventHandler PropertyChanged
		{
			// Handlers are kept in a private field so OnPropertyChanged can invoke them.
			add
			{
				this._propertyChanged += value;
			}
			remove
			{
				this._propertyChanged -= value;
			}
		}
		#endregion //PropertyChanged Event		


		#endregion //Events
		#region IWidgetExternalObject interface members
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		} 
		#endregion
	}
}

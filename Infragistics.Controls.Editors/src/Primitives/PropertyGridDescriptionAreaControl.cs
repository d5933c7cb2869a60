/*
 * Shows the display name, description and full type name of the grid's resolved selected item, so
 * a template can bind to them. After the template is applied, a tracker on the grid's SelectedItem
 * property calls OnSelectedItemChanged. That handler either copies values from a property item or
 * resets them to empty strings, and it replaces a second tracker that follows the item's
 * Description. Initialize must supply the grid before the template is applied, because both
 * handlers read PropertyGrid without checking it for null.
 */
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Represents the element within a <see cref="XamPropertyGrid"/> where information about the current selection is displayed.
	/// </summary>
	public class PropertyGridDescriptionAreaControl : Control, INotifyPropertyChanged
	{
		#region Fields

		/// <summary>
		/// These back the read-only public properties. They start as null and are first set when
		/// OnApplyTemplate calls OnSelectedItemChanged.
		/// </summary>
		string _selectedPropertyName;
		string _selectedPropertyDescription;
		string _selectedPropertyTypeName;

		#endregion //Fields

		#region Constructor

		static PropertyGridDescriptionAreaControl()
		{
			// Pointing the default style key at this type lets its theme style supply the
			// template.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridDescriptionAreaControl), new FrameworkPropertyMetadata(typeof(PropertyGridDescriptionAreaControl)));
		}

		/// <summary>
		/// Initializes a new <see cref="PropertyGridDescriptionAreaControl"/>
		/// </summary>
		public PropertyGridDescriptionAreaControl()
		{
		}

		#endregion //Constructor

		#region Base class overrides

		#region OnApplyTemplate

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Each template application creates a new tracker and replaces the one held in the
			// field.
			this._selectedItemPropertyTracker = new Windows.Internal.PropertyValueTracker(this.PropertyGrid, XamPropertyGrid.SelectedItemProperty, this.OnSelectedItemChanged);

			// This fills the values from the item that is already selected instead of waiting for
			// the next selection change.
			this.OnSelectedItemChanged();
		}
		#endregion //OnApplyTemplate

		#endregion //Base class overrides

		#region Properties

		#region Public

		#region SelectedPropertyDescription

		/// <summary>
		/// Gets the description of the <see cref="XamPropertyGrid"/>'s <see cref="XamPropertyGrid.SelectedProperty"/>
		/// </summary>
		public string SelectedPropertyDescription
		{
			get
			{
				return this._selectedPropertyDescription;
			}
			private set
			{
				// String inequality compares by value, so assigning equal text raises no
				// PropertyChanged.
				if (value != this._selectedPropertyDescription)
				{
					this._selectedPropertyDescription = value;
					this.RaisePropertyChanged("SelectedPropertyDescription");
				}
			}
		}
		#endregion //SelectedPropertyDescription

		#region SelectedPropertyName

		/// <summary>
		/// Gets the display name of the <see cref="XamPropertyGrid"/>'s <see cref="XamPropertyGrid.SelectedProperty"/>
		/// </summary>
		public string SelectedPropertyName
		{
			get
			{
				return this._selectedPropertyName;
			}
			private set
			{
				if (value != this._selectedPropertyName)
				{
					this._selectedPropertyName = value;
					this.RaisePropertyChanged("SelectedPropertyName");
				}
			}
		}
		#endregion //SelectedPropertyName

		#region SelectedPropertyTypeName

		/// <summary>
		/// Gets the full type name of the <see cref="XamPropertyGrid"/>'s <see cref="XamPropertyGrid.SelectedProperty"/>
		/// </summary>
		public string SelectedPropertyTypeName
		{
			get
			{
				return this._selectedPropertyTypeName;
			}
			private set
			{
				if (value != this._selectedPropertyTypeName)
				{
					this._selectedPropertyTypeName = value;
					this.RaisePropertyChanged("SelectedPropertyTypeName");
				}
			}
		}
		#endregion //SelectedPropertyTypeName

		#endregion //Public

		#region Private

		#region PropertyGrid

		/// <summary>
		/// Set only by Initialize.
		/// </summary>
		private XamPropertyGrid PropertyGrid
		{
			get;
			set;
		}
		#endregion //PropertyGrid

		#region SelectedItemPropertyTracker

		/// <summary>
		/// Watches the grid's SelectedItem property and calls OnSelectedItemChanged whenever it
		/// changes.
		/// </summary>
		private Windows.Internal.PropertyValueTracker _selectedItemPropertyTracker;
		#endregion //SelectedItemPropertyTracker

		#region SelectedItemDescriptionPropertyTracker

		/// <summary>
		/// Watches Description on the currently selected property item. It is null while no
		/// property item is selected.
		/// </summary>
		private Windows.Internal.PropertyValueTracker _selectedItemDescriptionPropertyTracker;
		#endregion //SelectedItemDescriptionPropertyTracker

		#endregion //Private

		#endregion //Properties

		#region Methods

		#region Internal Methods

		#region Initialize

		internal void Initialize(XamPropertyGrid propertyGrid)
		{
			this.PropertyGrid = propertyGrid;
		}
		#endregion //Initialize

		#endregion //Internal Methods

		#region Private Methods

		#region GetPropertyItemDescription

		/// <summary>
		/// A null or empty description is replaced by the localized "no description" text, so the
		/// area never shows a blank description for a property.
		/// </summary>
		private string GetPropertyItemDescription(PropertyGridPropertyItem propItem)
		{
			if (string.IsNullOrEmpty(propItem.Description))
				return PropertyGridUtilities.GetString("PropertyDescriptionLiteral_NoDescription");

			return propItem.Description;
		}
		#endregion //GetPropertyItemDescription

		#region OnSelectedItemChanged
		private void OnSelectedItemChanged()
		{
			// The as-cast gives null when nothing is selected or the selection is not a property
			// item, and either case falls through to the clearing branch.
			var propItem = this.PropertyGrid.SelectedItemResolved as PropertyGridPropertyItem;
			if (propItem != null)
			{
				this.SelectedPropertyDescription = this.GetPropertyItemDescription(propItem);
				this.SelectedPropertyName = propItem.DisplayName;
				// For an int property this yields "System.Int32".
				this.SelectedPropertyTypeName = propItem.PropertyType.FullName;

				// The old item's tracker is deactivated first, so description changes on a
				// previously selected item no longer reach OnSelectedItemDescriptionChanged.
				if (this._selectedItemDescriptionPropertyTracker != null)
					this._selectedItemDescriptionPropertyTracker.Deactivate();

				this._selectedItemDescriptionPropertyTracker = new Windows.Internal.PropertyValueTracker(propItem, PropertyGridItem.DescriptionProperty, 
					this.OnSelectedItemDescriptionChanged);

				return;
			}

			// Without a property item, all three values become empty strings rather than null, and
			// the description tracker is dropped.
			this.SelectedPropertyDescription = string.Empty;
			this.SelectedPropertyName = string.Empty;
			this.SelectedPropertyTypeName = string.Empty;

			if (this._selectedItemDescriptionPropertyTracker != null)
			{
				this._selectedItemDescriptionPropertyTracker.Deactivate();
				this._selectedItemDescriptionPropertyTracker = null;
			}
		}
		#endregion //OnSelectedItemChanged

		#region OnSelectedItemDescriptionChanged

		private void OnSelectedItemDescriptionChanged()
		{
			// This re-reads the grid's current selection instead of capturing the tracked item,
			// and it updates only the description.
			var propItem = this.PropertyGrid.SelectedItemResolved as PropertyGridPropertyItem;
			if (propItem != null)
			{
				this.SelectedPropertyDescription = this.GetPropertyItemDescription(propItem);
			}
		}
		#endregion //OnSelectedItemDescriptionChanged

		#region RaisePropertyChanged
		private void RaisePropertyChanged(string propertyName)
		{
			// The event is null when no handler is attached, so raising it without this check
			// would throw.
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion //RaisePropertyChanged

		#endregion //Private Methods

		#endregion //Methods

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Raised when a bound property has a new value
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}

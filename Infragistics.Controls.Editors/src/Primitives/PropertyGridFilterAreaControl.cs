using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Primitives;
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Represents the element within a <see cref="XamPropertyGrid"/> where the filtering area is displayed.
	/// </summary>
    [TemplatePart(Name = "PART_CategorizeButton", Type = typeof(ToggleButton))]
    [TemplatePart(Name = "PART_SortButton", Type = typeof(ToggleButton))]
    [TemplatePart(Name = "PART_FilterTextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_ClearFilterButton", Type = typeof(Button))]
    public class PropertyGridFilterAreaControl : Control
    {

        #region Members

        ToggleButton _categorizeButton;
        ToggleButton _sortButton;
		TextBox _filterTextBox;
		Button _clearFilterButton;

		private const string CategorizeButton_PartName = "PART_CategorizeButton";
		private const string SortButton_PartName = "PART_SortButton";
		private const string FilterTextBox_PartName = "PART_FilterTextBox";
		private const string ClearFilterButton_PartName = "PART_ClearFilterButton";

		#endregion //Members

		#region Constructor

		static PropertyGridFilterAreaControl()
        {
            // Registers the type as its own default style key so the theme template, which must
            // supply all four named parts, is used.
            DefaultStyleKeyProperty.OverrideMetadata(
				typeof(PropertyGridFilterAreaControl), 
				new FrameworkPropertyMetadata(typeof(PropertyGridFilterAreaControl)));
        }

		/// <summary>
		/// Creates an instance of a <see cref="PropertyGridFilterAreaControl"/>.
		/// </summary>
        public PropertyGridFilterAreaControl()
        {
        }

		#endregion // Constructor	
    
		#region Base class overrides

		#region OnApplyTemplate

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Every part is required; a missing one or one of the wrong type throws
            // InvalidOperationException.
            this._categorizeButton = this.GetTemplateChild(CategorizeButton_PartName) as ToggleButton;
            if (null == this._categorizeButton)
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", CategorizeButton_PartName, typeof(ToggleButton).Name, typeof(PropertyGridFilterAreaControl).Name));
			// One new Guid per template application gives both buttons a group name shared by
			// nobody else, so when the template uses radio buttons, categorize and sort are
			// exclusive with each other but not with other grids.
			Guid guid = Guid.NewGuid();

            // The object cast lets the ToggleButton field be checked and cast to RadioButton;
            // plain toggle buttons keep no group.
            if (this._categorizeButton is RadioButton) { ((RadioButton)(object)this._categorizeButton).GroupName = guid.ToString(); }

            this._sortButton = this.GetTemplateChild(SortButton_PartName) as ToggleButton;
            if (null == this._sortButton)
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", SortButton_PartName, typeof(ToggleButton).Name, typeof(PropertyGridFilterAreaControl).Name));

            if (this._sortButton is RadioButton) { ((RadioButton)(object)this._sortButton).GroupName = guid.ToString(); }
			
			this._clearFilterButton = this.GetTemplateChild(ClearFilterButton_PartName) as Button;
			if (null == this._clearFilterButton)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", ClearFilterButton_PartName, typeof(Button).Name, typeof(PropertyGridFilterAreaControl).Name));
			
			this._filterTextBox = this.GetTemplateChild(FilterTextBox_PartName) as TextBox;
			if (null == this._filterTextBox)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", FilterTextBox_PartName, typeof(TextBox).Name, typeof(PropertyGridFilterAreaControl).Name));
			
		}
		#endregion //OnApplyTemplate

		#endregion //Base class overrides

		#region Properties

		#region Public

		#region PropertyGrid

		/// <summary>
		/// Read-only from outside; only Initialize sets the grid.
		/// </summary>
		internal static readonly DependencyPropertyKey PropertyGridPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("PropertyGrid", 
			typeof(XamPropertyGrid), typeof(PropertyGridFilterAreaControl), null, OnPropertyGridPropertyChanged);

		/// <summary>
		/// Identifies the 'PropertyGrid' dependency property
		/// </summary>
		public static readonly DependencyProperty PropertyGridProperty = PropertyGridPropertyKey.DependencyProperty;

		/// <summary>
		/// Gets the <see cref="XamPropertyGrid"/> within which this filter area is displayed.
		/// </summary>
		public object PropertyGrid
		{
			get { return this.GetValue(PropertyGridProperty); }
			private set { this.SetValue(PropertyGridPropertyKey, value); }
		}

		private static void OnPropertyGridPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		}
		#endregion //PropertyGrid

		#endregion //Public


		#endregion //Properties

		#region Methods

		#region Internal Methods

		#region Initialize

		internal void Initialize(XamPropertyGrid propertyGrid)
		{
			this.PropertyGrid = propertyGrid;
		}
		#endregion //Initialize

		#region SetFocusToTextBox

		/// <summary>
		/// Does nothing when called before the template has been applied.
		/// </summary>
		internal void SetFocusToTextBox()
		{
			if (null != this._filterTextBox)
				this._filterTextBox.Focus();
		}
		#endregion

		#endregion //Internal Methods

		#endregion //Methods

		#region Resource Keys

		/// <summary>
		/// Resource key of the style for the categorize button.
		/// </summary>
		public static readonly ResourceKey CategorizeButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridFilterAreaControl), "CategorizeButtonStyleKey");

		/// <summary>
		/// Resource key of the style for the clear filter button.
		/// </summary>
		public static readonly ResourceKey ClearFilterButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridFilterAreaControl), "ClearFilterButtonStyleKey");

		/// <summary>
		/// Resource key of the style for the sort button.
		/// </summary>
		public static readonly ResourceKey SortButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridFilterAreaControl), "SortButtonStyleKey");

	
		#endregion //Resource Keys
	}
}

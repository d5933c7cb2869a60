using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// A control that provides a visual for adding items to a one-dimensional array property.
	/// </summary>
	[TemplatePart(Name = AddListEntryButton_PartName, Type = typeof(Button))]
	public class PropertyGridListEditorControl : Control
	{
		#region Template part names

		/// <summary>
		/// Required template part. OnApplyTemplate throws if the template does not contain a Button
		/// with this name.
		/// </summary>
		private const string AddListEntryButton_PartName = "PART_AddListEntryButton";

		#endregion // Template part names

		#region Private Members

		// button that pops up in the display area of the property item
		private Button _addListEntryButton;

		#endregion // Private Members

		#region Constructor

		/// <summary>
		/// Initializes the <see cref="PropertyGridListEditorControl"/> type.
		/// </summary>
		static PropertyGridListEditorControl()
		{
			// Makes the control look up its theme style by its own type rather than by Control.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridListEditorControl), new FrameworkPropertyMetadata(typeof(PropertyGridListEditorControl)));
		}

		/// <summary>
		/// The property item is fixed at construction. Its setter is private and the dependency
		/// property is read-only.
		/// </summary>
		internal PropertyGridListEditorControl(PropertyGridPropertyItem propertyItem)
		{
			this.PropertyItem = propertyItem;
		}

		#endregion // Constructor

		#region Base class overrides

		#region OnApplyTemplate
		/// <summary>
		/// Called when the <see cref="FrameworkElement.Style"/> is created for the element. 
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// SAVE TEMPLATE PARTS
			this._addListEntryButton = this.GetTemplateChild(AddListEntryButton_PartName) as Button;

			// CHECK THAT ALL REQUIRED TEMPLATE PARTS ARE PRESENT
			if (this._addListEntryButton == null)
			{
				// Fails fast when a custom template leaves out the add button, rather than failing
				// later on a null reference.
				throw new InvalidOperationException(PropertyGridUtilities.GetString(
					"LE_MissingTemplatePart",
					AddListEntryButton_PartName,
					typeof(Button).Name,
					typeof(PropertyGridListEditorControl).Name));
			}
		}
		#endregion //OnApplyTemplate

		#endregion // Base class overrides

		#region Internal methods

		/// <summary>
		/// Registered as read-only, so only this class can set it through the key. Other code can
		/// only read PropertyItemProperty.
		/// </summary>
		internal static readonly DependencyPropertyKey PropertyItemPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("PropertyItem", typeof(PropertyGridPropertyItem), typeof(PropertyGridListEditorControl), null, null);
        /// <summary>
        /// Identifies the <see cref="PropertyItem"/> dependency property
        /// </summary>
		public static readonly DependencyProperty PropertyItemProperty = PropertyItemPropertyKey.DependencyProperty;

		#endregion // Internal methods

		#region Public Properties

		/// <summary>
		/// Identifies the <see cref="AddListEntryButtonStyleKey"/> resource key.
		/// </summary>
		public static readonly ResourceKey AddListEntryButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridListEditorControl), "AddListEntryButtonStyleKey");

		#region PropertyItem

		/// <summary>
		/// Returns the associated <see cref="PropertyGridPropertyItem"/>;
		/// </summary>
		public PropertyGridPropertyItem PropertyItem
		{
			get { return this.GetValue(PropertyItemProperty) as PropertyGridPropertyItem; }
			private set { this.SetValue(PropertyItemPropertyKey, value); }
		}

		#endregion // PropertyItem

		#endregion // Public Properties
	}
}

/*
 * Supplies the property grid's built-in editors for boolean and brush properties, and a wrapper
 * for a caller-supplied editor element. Each Initialize calls the base first, then sets
 * EditorElement, the value binding source and property, and CommitValueOnPropertyChanged = true,
 * so edits are committed as soon as the bound property changes. The brush editor also asks the
 * grid for brush resources through its BrushResourcesLoading event, and saves and restores its UI
 * state through GetEditorState and RestoreEditorState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Editors;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Documents;
using Infragistics.Windows.Internal;


namespace Infragistics.Controls.Editors.Primitives
{
	#region PropertyGridBooleanEditor
	internal class PropertyGridBooleanEditor : PropertyGridTypeEditorBase
	{
		public override void Dispose()
		{
			base.Dispose();
		}
		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			CheckBox cb = new CheckBox();
			this.EditorElement = cb;

			cb.IsEnabled = !propertyItem.IsReadOnly;

			// A nullable property type, such as bool?, gets a three-state check box that starts
			// unchecked-indeterminate (null); a plain bool gets a two-state box.
			bool isThreeState = PropertyGridUtilities.IsNullableType(propertyItem.PropertyType);

			cb.IsThreeState = isThreeState;
			if (isThreeState)
			{
				cb.IsChecked = null;
			}

			// NativeEditorType follows the same choice, so a bool? property is edited as
			// Nullable<bool> and a bool property as bool.
			this.NativeEditorType = isThreeState ? typeof(Nullable<bool>) : typeof(bool);

			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = CheckBox.IsCheckedProperty;
			this.CommitValueOnPropertyChanged = true;
		}
	}
	#endregion //PropertyGridBooleanEditor

	#region PropertyGridBrushEditor
	internal class PropertyGridBrushEditor : PropertyGridTypeEditorBase
	{
		#region Member Variables

		/// <summary>
		/// Calls OnIsSelectedChanged whenever the edited item's IsSelected changes; it is created
		/// in Initialize and deactivated and cleared in Dispose.
		/// </summary>
		private Infragistics.Windows.Internal.PropertyValueTracker _isSelectedPropertyTracker;

		#endregion //Member Variables	

		#region Constructor
		/// <summary>
		/// Initializes a new PropertyGridBrushEditor
		/// </summary>
		internal PropertyGridBrushEditor()
		{
		}
		#endregion //Constructor

		#region Base Class Overrides

		#region Dispose
		public override void Dispose()
		{
			base.Dispose();

			// Null when Initialize was never called, or after an earlier Dispose.
			if (null != _isSelectedPropertyTracker)
			{
				_isSelectedPropertyTracker.Deactivate();
				_isSelectedPropertyTracker = null;
			}
		}
		#endregion //Dispose

		#region GetEditorState
		internal override object GetEditorState()
		{
			PropertyGridBrushEditorControl pe = this.EditorElement as PropertyGridBrushEditorControl;
			if (null != pe)
			{
				// copy the settings from the initial values if required and not yet committed 
				if (this.PropertyItemToEdit.IsSelected)
					return new PropertyGridBrushEditorState(pe.IsExpanded, pe.InitialColor, pe.LastSolidColor, pe.GradientStopsSliderActiveThumbIndex, pe.GradientStopsSliderGradientStops);

				return new PropertyGridBrushEditorState(pe.IsExpanded, pe.CurrentColor, pe.LastSolidColor, pe.GradientStopsSliderActiveThumbIndex, null);
			}

			// A non-struct result is ignored by RestoreEditorState, whose type check returns
			// early.
			return false;
		} 
		#endregion //GetEditorState

		#region Initialize
		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			PropertyGridBrushEditorControl pe = new PropertyGridBrushEditorControl();
			this.EditorElement = pe;

			pe.IsEnabled = !propertyItem.IsReadOnly;

			pe.Margin = new Thickness(5, 0, 5, 0);

			List<PropertyGridBrushResourceItem> brushResources = new List<PropertyGridBrushResourceItem>();
			BrushResourcesEventArgs args = new BrushResourcesEventArgs(propertyItem, brushResources);
			propertyItem.PropertyGrid.RaiseBrushResourcesLoading(args);

			// The resource button is hidden when a handler cancels, or supplies no brushes and
			// does not ask for system brushes. For example, Cancel false, Count 0 and
			// AutomaticallyIncludeSystemBrushResources true still shows the button.
			if (args.Cancel || ((args.BrushResources.Count < 1) && (!args.AutomaticallyIncludeSystemBrushResources)))
			{
				pe.SelectBrushResourceButtonVisibility = Visibility.Collapsed;
				pe.BrushResources = null;
				pe.AutomaticallyAddSystemBrushResources = false;
			}
			else
			{
				pe.SelectBrushResourceButtonVisibility = Visibility.Visible;
				pe.BrushResources = args.BrushResources;
				pe.AutomaticallyAddSystemBrushResources = args.AutomaticallyIncludeSystemBrushResources;

				// Subscribed only when resources are offered; it forwards the chosen item to the
				// grid's BrushResourceSelected event, together with this property item.
				pe.BrushResourceItemSelected += delegate(object s, BrushResourceItemSelectedEventArgs e)
				{
					BrushResourceEventArgs brushResourceArgs = new BrushResourceEventArgs(propertyItem, e.SelectedBrushResourceItem);
					propertyItem.PropertyGrid.RaiseBrushResourceSelected(brushResourceArgs);
				};
			}


			this.NativeEditorType = typeof(Brush);

			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = PropertyGridBrushEditorControl.SelectedBrushProperty;
			this.CommitValueOnPropertyChanged = true;

			// Created last, after the editor element exists, because OnIsSelectedChanged reads
			// EditorElement.
			_isSelectedPropertyTracker = new Infragistics.Windows.Internal.PropertyValueTracker(propertyItem, PropertyGridItem.IsSelectedProperty, OnIsSelectedChanged);
		}
		#endregion //Initialize

		#region RestoreEditorState
		internal override void RestoreEditorState(object state)
		{
			// Only an exact PropertyGridBrushEditorState is accepted; null, false or any other
			// object leaves the control unchanged.
			if (null == state || state.GetType() != typeof(PropertyGridBrushEditorState))
				return;

			PropertyGridBrushEditorState brushEditorState = (PropertyGridBrushEditorState)state;
			PropertyGridBrushEditorControl pe = this.EditorElement as PropertyGridBrushEditorControl;
			if (null != pe)
			{
				pe.IsExpanded = brushEditorState.IsExpanded;
				// Saved values go into the control's Initial* properties rather than its live
				// color properties.
				pe.InitialInitialColor = brushEditorState.InitialColor;
				pe.InitialLastSolidColor = brushEditorState.LastSolidColor;
				pe.InitialGradientStopsSliderActiveThumbIndex = brushEditorState.GradientStopsSliderActiveThumbIndex;
				pe.InitialGradientStopsSliderGradientStops = brushEditorState.GradientStopsSliderGradientStops;
			}
		}
		#endregion //RestoreEditorState
 
		#endregion // Base Class Overrides
        
		#region Event Handlers

		/// <summary>
		/// The copy is skipped while the brush editor is expanded.
		/// </summary>
		private void OnIsSelectedChanged()
		{
			// if we are selected again then store the current color off so 
			// if the editor gets regenerated via undo/redo or focusing that
			// we will show the last set value
			if (this.PropertyItemToEdit.IsSelected &&
				this.EditorElement is PropertyGridBrushEditorControl &&
				false == ((PropertyGridBrushEditorControl)this.EditorElement).IsExpanded)
			{
				((PropertyGridBrushEditorControl)this.EditorElement).InitialColor = ((PropertyGridBrushEditorControl)this.EditorElement).CurrentColor;
			}
		}

		#endregion //Event Handlers

		#region PropertyGridBrushEditorState (struct)
		/// <summary>
		/// A value snapshot of the brush control's expanded state, colors, active slider thumb
		/// index and gradient stops, passed from GetEditorState to RestoreEditorState.
		/// </summary>
		private struct PropertyGridBrushEditorState
		{
			internal bool IsExpanded;
			internal Color InitialColor;
			internal Color LastSolidColor;
			internal int GradientStopsSliderActiveThumbIndex;
			internal List<GradientStop> GradientStopsSliderGradientStops;

			internal PropertyGridBrushEditorState(bool isExpanded, Color initialColor, Color lastSolidColor, int gradientStopsSliderActiveThumbIndex, List<GradientStop> gradientStopsSliderGradientStops)
			{
				this.IsExpanded = isExpanded;
				this.InitialColor = initialColor;
				this.LastSolidColor = lastSolidColor;
				this.GradientStopsSliderActiveThumbIndex = gradientStopsSliderActiveThumbIndex;
				this.GradientStopsSliderGradientStops = gradientStopsSliderGradientStops;
			}
		} 
		#endregion //PropertyGridBrushEditorState (struct)
	}
	#endregion //PropertyGridBrushEditor

	#region PropertyGridCustomEditor
	internal class PropertyGridCustomEditor : PropertyGridTypeEditorBase
	{
		/// <summary>
		/// The element is supplied by the caller and assigned here, before Initialize, instead of
		/// being created in Initialize.
		/// </summary>
		internal PropertyGridCustomEditor(FrameworkElement editorElement)
		{
			this.EditorElement = editorElement;
		}

		public override void Dispose()
		{
			base.Dispose();
		}

		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// The value binds to the property item's EditorValue property, not to a property of
			// the supplied element.
			this.ValueBindingSource = propertyItem;
			this.ValueBindingProperty = PropertyGridPropertyItem.EditorValueProperty;
			this.CommitValueOnPropertyChanged = true;
		}

		/// <summary>
		/// Returns true so that this editor can be told apart from the built-in editors.
		/// </summary>
		protected internal override bool IsCustomEditor
		{
			get
			{
				return true;
			}
		}
	} 
	#endregion //PropertyGridCustomEditor
}

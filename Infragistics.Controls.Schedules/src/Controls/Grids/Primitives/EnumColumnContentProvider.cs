using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Schedules;
using System.Globalization;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Displays enum values as display strings and edits them through a combo box. The static
	/// constructor rejects any T that is not an enum the first time the type is used.
	/// </summary>
	internal class EnumColumnContentProvider<T> : TextBlockColumnContentProvider
		where T : struct
	{
		#region Static Constructor

		static EnumColumnContentProvider()
		{
			if (!typeof(T).IsEnum)
				throw new InvalidOperationException("The 'T' must be an enumeration.");
		} 
		#endregion // Static Constructor

		#region Constructor

		public EnumColumnContentProvider()
			: base()
		{
		} 
		#endregion // Constructor

		#region Members

		private ComboBox _combo;

		// The last value that was displayed.
		private T? _lastValue;

		/// <summary>
		/// These optional callbacks map between the column's data type and T. Without them, values
		/// pass through unchanged.
		/// </summary>
		internal Func<object, object> ConvertToEnumCallback, ConvertFromEnumCallback;

		#endregion // Members

		#region Methods

		#region Public

		#region ApplyFormatting
		/// <summary>
		/// Applies resolved formatting to the specified value.
		/// </summary>
		/// <param name="value">The value whose format is being resolved.</param>
		/// <param name="column">The information column associated with the value.</param>
		/// <param name="culture">The information culture used in the formating.</param>
		/// <returns>Returns the value formatted according to resolved formatting.</returns>
		public override object ApplyFormatting(object value, Infragistics.Controls.Grids.Column column, CultureInfo culture)
		{
			// A value that does not convert to T, including null, clears _lastValue and is
			// formatted by the base class.
			value = this.ConvertToEnum(value);

			if (value is T)
			{
				T v = (T)value;

				_lastValue = v;

				return EnumHelper<T>.ToDisplayString(v);
			}
			else
			{
				_lastValue = null;
				return base.ApplyFormatting(value, column, culture);
			}
		}
		#endregion // ApplyFormatting

		#region EditorRemoved
		/// <summary>
		/// Invoked after the cell is no longer in edit mode.
		/// </summary>
		public override void EditorRemoved()
		{
			base.EditorRemoved();

			if (_combo != null)
			{
				_combo.SelectionChanged -= new SelectionChangedEventHandler(this.OnComboSelectionChanged);
				// The handler is detached before the binding is cleared, so the reset selection is
				// not reported as a user edit. The combo is then discarded, and the next edit
				// builds a new one with freshly filtered items.
				_combo.ClearValue(System.Windows.Controls.Primitives.Selector.SelectedValueProperty);
				_combo = null;
			}
		}
		#endregion // EditorRemoved

		#region FocusEditor
		/// <summary>
		/// Focuses the editor.
		/// </summary>
		protected internal override void FocusEditor()
		{
			if (_combo != null)
				_combo.Focus();
		}
		#endregion // FocusEditor

		#region RemovePaddingDuringEditing
		/// <summary>
		/// Gets whether to remove the padding applied to the <see cref="P:ColumnBase.CellValuePresenterStyle"/>
		/// during editing.
		/// </summary>
		public override bool RemovePaddingDuringEditing
		{
			get
			{
				return true;
			}
		}
		#endregion // RemovePaddingDuringEditing

		#region ResolveEditorControl
		/// <summary>
		/// Returns the control that will be used as the editor.
		/// </summary>
		/// <param name="cell">The cell that will use the editor.</param>
		/// <param name="editorValue">The value being edited.</param>
		/// <param name="availableWidth">Available width.</param>
		/// <param name="availableHeight">Avaliable height.</param>
		/// <param name="editorBinding">The binding to use.</param>
		/// <returns>Returns an element to use as the editor.</returns>
		protected override FrameworkElement ResolveEditorControl(Cell cell,
			object editorValue, double availableWidth, double availableHeight,
			Binding editorBinding
			)
		{
			Infragistics.Controls.Grids.EnumColumn column = cell.Column as Infragistics.Controls.Grids.EnumColumn;

			// Items are built once per combo. The filter is evaluated with the cell that opens the
			// editor first, and the list is not rebuilt while this combo is reused.
			if (_combo == null)
			{
				_combo = new ComboBox();

				// Convert each enum value to the target type and apply the optional drop down filter.
				Func<Cell, Func<object, bool>> dropDownFilterProvider = column.EditModeDropDownFilterProvider;
				Func<object, bool> dropDownFilter = dropDownFilterProvider != null
					? dropDownFilterProvider(cell)
					: null;
				
				List<Tuple<object, string>> itemsSource = new List<Tuple<object, string>>();
				foreach (string enumDisplayString in EnumHelper<T>.DisplayStrings)
				{
					object enumValue = EnumHelper<T>.FromDisplayString(enumDisplayString);
					enumValue = this.ConvertFromEnum(enumValue);

					// The filter receives the value after ConvertFromEnum, that is, in the
					// column's data type rather than as T.
					if (dropDownFilter == null || dropDownFilter(enumValue))
						itemsSource.Add(Tuple.Create(enumValue, enumDisplayString));
				}

				// Each item is a pair of (converted value, display string). The value is bound
				// through Item1 and the text is shown through Item2.
				_combo.SelectedValuePath = "Item1";
				_combo.DisplayMemberPath = "Item2";
				_combo.ItemsSource = itemsSource;
			}

			ColumnContentProviderBase.SetControlStyle(_combo, cell.EditorStyleResolved);

			// The handler is removed before rebinding so the selection change caused by the
			// binding is not reported as an edit. Adding it afterwards also keeps it from being
			// attached twice.
			_combo.SelectionChanged -= new SelectionChangedEventHandler(this.OnComboSelectionChanged);
			_combo.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, editorBinding);
			_combo.SelectionChanged += new SelectionChangedEventHandler(this.OnComboSelectionChanged);

			return _combo;
		}
		#endregion // ResolveEditorControl

		#region ResolveValueFromEditor
		/// <summary>
		/// Returns a converted value for the cell based on the current state of the specified
		/// editor.
		/// </summary>
		/// <param name="cell">The cell using the editor.</param>
		/// <returns></returns>
		public override object ResolveValueFromEditor(Cell cell)
		{
			// This assumes the editor has been resolved; _combo is null after EditorRemoved.
			return _combo.SelectedValue;
		}
		#endregion // ResolveValueFromEditor

		#endregion // Public

		#region Protected

		#region ConvertToEnum

		/// <summary>
		/// Converts the specified value to the enum equivalent of the column's DataType.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted vaalue.</returns>
		protected virtual object ConvertToEnum(object value)
		{
			if (this.ConvertToEnumCallback != null)
				return this.ConvertToEnumCallback(value);

			return value;
		}

		#endregion ConvertToEnum

		#region ConvertFromEnum

		/// <summary>
		/// Converts the specified enum value to the equivalent type of the column's DataType.
		/// </summary>
		/// <param name="enumValue">The enum value to convert.</param>
		/// <returns>The converted value.</returns>
		protected virtual object ConvertFromEnum(object enumValue)
		{
			if (this.ConvertFromEnumCallback != null)
				return this.ConvertFromEnumCallback(enumValue);

			return enumValue;
		}

		#endregion ConvertFromEnum

		#endregion // Protected

		#region Private

		#region OnComboSelectionChanged
		private void OnComboSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			object newValue = _combo.SelectedValue;
			base.NotifyEditorValueChanged(newValue);
		}
		#endregion // OnComboSelectionChanged

		#endregion // Private

		#endregion // Methods
	}
}

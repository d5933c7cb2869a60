using System;
using System.Windows.Controls;
using System.Windows;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Schedules;
using System.Globalization;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Content provider for percent columns. Decimal values are scaled by the column's
	/// ToStringFactor before formatting; other values use base formatting.
	/// </summary>
	internal class PercentColumnContentProvider : SpinEditorColumnContentProvider<PercentEditor, decimal?>
	{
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
			if (value is decimal)
			{
				string format = column.FormatStringResolved;
				// An empty column format falls back to the data field's format. If both are empty,
				// the value is not scaled and base formatting is used.
				if (string.IsNullOrEmpty(format)) format = column.DataField.FormatString;

				if (!string.IsNullOrEmpty(format))
				{
					decimal v = (decimal)value;

					// apply a to string factor, which can be used to "scale" the
					// value when converting to string if desired by the user
					v *= ((PercentColumn)column).ToStringFactor;

					return v.ToString(StringFormatHelper.FromCompositeFormat(format), culture);
				}
			}
			return base.ApplyFormatting(value, column, culture);
		}
		#endregion // ApplyFormatting

		#endregion // Public

		#region Protected

		#region InitializeEditor
		/// <summary>
		/// Initializes the specified editor.
		/// </summary>
		/// <param name="editor">The editor that the cell is editing.</param>
		/// <param name="cell">The cell that the editor is editing.</param>
		protected override void InitializeEditor(PercentEditor editor, Infragistics.Controls.Grids.Cell cell)
		{
			Infragistics.Controls.Grids.PercentColumn c = (Infragistics.Controls.Grids.PercentColumn)cell.Column;
			editor.BeginInit();
			// Null is allowed only when the data type is nullable or object, so a plain decimal
			// column can never be cleared to null.
			editor.IsNullable = Nullable.GetUnderlyingType(c.DataType) != null || c.DataType == typeof(object);
			editor.StringFormat = StringFormatHelper.FromCompositeFormat(c.FormatStringResolved);

			editor.Minimum = new decimal?(c.Minimum);
			editor.Maximum = new decimal?(c.Maximum);

			editor.NullSpinBehavior = c.NullSpinBehavior;
			editor.NullSpinValue = c.NullSpinValue;

			editor.ToStringFactor = c.ToStringFactor;
			editor.FromStringFactor = c.FromStringFactor;
			editor.SmallChange = c.SmallChange;
			editor.SpinToNearestSmallChange = c.SpinToNearestSmallChange;

			// All settings are applied inside one BeginInit/EndInit pair so the editor takes them
			// in as a batch, before base initialization runs.
			editor.EndInit();
			base.InitializeEditor(editor, cell);
		}
		#endregion // InitializeEditor

		#region InitializeTextBlock
		/// <summary>
		/// Initializes the specified textblock that displays text.
		/// </summary>
		/// <param name="tb">The textblock that the cell is using to display itself.</param>
		/// <param name="cell">the cell that the texblock is display for.</param>
		protected override void InitializeTextBlock(System.Windows.Controls.TextBlock tb, Infragistics.Controls.Grids.Cell cell)
		{
			Infragistics.Controls.Grids.PercentColumn c = (Infragistics.Controls.Grids.PercentColumn)cell.Column;
			tb.Style = c.TextBlockStyle;
		}
		#endregion // InitializeTextBlock 

		#endregion // Protected

		#endregion // Methods
	}
}

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Schedules.Primitives;
using System.Globalization;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Content provider for durations. Both ManualProjectDuration and ProjectDuration values are
	/// accepted; a plain ProjectDuration is wrapped before formatting.
	/// </summary>
	internal class ManualProjectDurationColumnContentProvider : SpinEditorColumnContentProvider<ManualProjectDurationEditor, ManualProjectDuration>
	{
		#region Members

		#endregion // Members


		#region Constructor

		public ManualProjectDurationColumnContentProvider()
			: base()
		{
		}
		#endregion


		#region Methods


		#region Public Methods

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
			if (value is ManualProjectDuration || value is ProjectDuration)
			{
				// The as-cast is dereferenced when a format is found, so this path requires a
				// ManualProjectDurationColumn.
				ManualProjectDurationColumn c = column as ManualProjectDurationColumn;

				string format = column.FormatStringResolved;
				if (string.IsNullOrEmpty(format))
					format = column.DataField.FormatString;

				if (!String.IsNullOrEmpty(format))
				{
					return ManualProjectDurationConverter.ToString(value is ManualProjectDuration ? (ManualProjectDuration)value : new ManualProjectDuration((ProjectDuration)value),
					   StringFormatHelper.FromCompositeFormat(format), culture,
					   c.MinutesPerDay, c.MinutesPerWeek, c.DaysPerMonth, c.DefaultFormat);
				}
			}
			return base.ApplyFormatting(value, column, culture);
		}
		#endregion // ApplyFormatting

		#endregion // Public Methods


		#region Base class overrides

		#region InitializeEditor
		/// <summary>
		/// Initializes the specified editor.
		/// </summary>
		/// <param name="editor">The editor that the cell is editing.</param>
		/// <param name="cell">The cell that the editor is editing.</param>
		protected override void InitializeEditor(ManualProjectDurationEditor editor, Infragistics.Controls.Grids.Cell cell)
		{
			ManualProjectDurationColumn column = (ManualProjectDurationColumn)cell.Column;

			editor.BeginInit();

			// The cast goes through ProjectDuration? so that the conversion to
			// ManualProjectDuration defined on the nullable form is used.
			editor.Minimum = (ManualProjectDuration)(ProjectDuration?)column.Minimum;
			editor.Maximum = (ManualProjectDuration)(ProjectDuration?)column.Maximum;
			editor.NullSpinBehavior = column.NullSpinBehavior;
			editor.NullSpinValue = column.NullSpinValue;

			editor.DaysPerMonth = column.DaysPerMonth;
			editor.MinutesPerWeek = column.MinutesPerWeek;
			editor.MinutesPerDay = column.MinutesPerDay;
			editor.DefaultFormat = column.DefaultFormat;
			// The raw format is passed here, not FormatStringResolved, so no composite unwrapping
			// is needed.
			editor.StringFormat = column.StringFormat;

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
			ManualProjectDurationColumn column = (ManualProjectDurationColumn)cell.Column;
			BindingOperations.SetBinding(tb, TextBlock.StyleProperty, column.TextBlockBinding);
		}
		#endregion // InitializeTextBlock

		#endregion // Base class overrides


		#endregion // Methods
	}
}

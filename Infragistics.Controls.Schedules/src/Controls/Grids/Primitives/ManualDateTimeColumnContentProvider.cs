using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;
using System.Globalization;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Content provider for manual dates. Display formatting falls back from the column format to
	/// the data field format, and then to base formatting.
	/// </summary>
	internal class ManualDateTimeColumnContentProvider : SpinEditorColumnContentProvider<ManualDateTimeEditor, ManualDateTime>
	{
		#region Members

		#endregion // Members


		#region Constructor

		public ManualDateTimeColumnContentProvider()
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
			if (value is ManualDateTime)
			{
				string format = column.FormatStringResolved;
				if (string.IsNullOrEmpty(format))
					format = column.DataField.FormatString;

				if (!String.IsNullOrEmpty(format))
				{
					return ManualDateTimeConverter.ToString((ManualDateTime)value, StringFormatHelper.FromCompositeFormat(format),
					   culture);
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
		protected override void InitializeEditor(ManualDateTimeEditor editor, Infragistics.Controls.Grids.Cell cell)
		{
			ManualDateTimeColumn column = (ManualDateTimeColumn)cell.Column;

			editor.BeginInit();
			editor.StringFormat = StringFormatHelper.FromCompositeFormat(column.FormatStringResolved);

			editor.DefaultTimeOfDay = column.DefaultTimeOfDay;
			editor.LocalTimeZoneToken = column.LocalTimeZoneToken;			
			
			editor.Minimum = column.Minimum;
			editor.Maximum = column.Maximum;
			editor.NullSpinBehavior = column.NullSpinBehavior;
			editor.NullSpinValue = column.NullSpinValue;


			// Causes alpha text to remain the same if it can't be understood when leaving editor.
			editor.TreatStringOutsideMinMaxAsText = (Nullable.GetUnderlyingType(column.DataType) ?? column.DataType) == typeof(ManualDateTime);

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
			ManualDateTimeColumn column = (ManualDateTimeColumn)cell.Column;
			// The style is bound rather than assigned, so the binding can choose between the
			// manual and the normal style for each value.
			BindingOperations.SetBinding(tb, TextBlock.StyleProperty, column.TextBlockBinding);
		}
		#endregion // InitializeTextBlock

		#endregion // Base class overrides


		#endregion // Methods
	}
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Documents.Excel;
using System.Globalization;

namespace Infragistics.Controls.Grids.Core
{
	#region WorkbookSerializationProviderBase Class
	/// <summary>
	/// Base class for serialization providers.
	/// </summary>
	internal abstract class WorkbookSerializationProviderBase
	{
		#region Static Fields - Format string collections
		/// <summary>
		/// Used when no formats are given, so the collections are never null.
		/// </summary>
		private static readonly string[] EmptyFormats = new string[0];
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookSerializationProviderBase"/> class for loading or saving.
		/// </summary>
		/// <param name="supportedFormats">
		/// The <see cref="System.Windows.DataObject"/> formats the provider supports.
		/// </param>
		protected WorkbookSerializationProviderBase(params string[] supportedFormats)
			: this(supportedFormats, supportedFormats)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WorkbookSerializationProviderBase"/> class.
		/// </summary>
		/// <param name="supportedLoadFormats">
		/// The <see cref="System.Windows.DataObject"/> formats the provider supports for loading.
		/// </param>
		/// <param name="supportedSaveFormats">
		/// The <see cref="System.Windows.DataObject"/> formats the provider supports for saving.
		/// </param>
        /// <remarks>
        ///<para class="note">
        /// These collections are turned into <see cref="ReadOnlyCollection&lt;T&gt;" /> instances
        /// so if one is specified, its contents will be copied over to a new collection - the
        /// provided collection would not be wrapped.
        /// </para>
        /// </remarks>
        protected WorkbookSerializationProviderBase(string[] supportedLoadFormats, string[] supportedSaveFormats)
		{
			// Null arrays become empty read-only collections.
			this.SupportedLoadFormats = new ReadOnlyCollection<string>(supportedLoadFormats ?? EmptyFormats);
			this.SupportedSaveFormats = new ReadOnlyCollection<string>(supportedSaveFormats ?? EmptyFormats);
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the formats supported for loading data.
		/// </summary>
		public IList<string> SupportedLoadFormats { get; private set; }

		/// <summary>
		/// Gets the formats supported for saving data.
		/// </summary>
		public IList<string> SupportedSaveFormats { get; private set; }
		#endregion

		#region Public Methods
		/// <summary>
		/// Loads the data from the clipboard into the worksheet.
		/// </summary>
		/// <param name="context">An object containing the state used during the clipboard load operation.</param>
		/// <returns>
		/// true if the clipboard was in a supported format; otherwise, false.
		/// </returns>
		public abstract bool Load(WorkbookDataObjectLoadContext context);

		/// <summary>
		/// Saves the selected cells into the data object that is the target of this load context.
		/// </summary>
		/// <param name="context"></param>
		public abstract bool Save(WorkbookDataObjectSaveContext context);
		#endregion //Public Methods

		#region Protected methods

		/// <summary>
		/// Applies a math operation using the provided source numeric value and/or formula and the target row and column index.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> If either the source and/or destination cells contain anything but a
		/// numeric-like value then no operation is performed.</para>
		/// </remarks>
		/// <param name="mathOperation">The type of mathematical operation that will be applied to the cell.</param>
		/// <param name="srcNumericValue">The source numeric value that will be used in the operation.</param>
		/// <param name="srcFormula">The source formula that will be used in the operation.</param>
		/// <param name="targetRow">The target row whose cell value will be targeted.</param>
		/// <param name="targetColIdx">The index of the cell being targeted in the row.</param>
		protected bool ApplyMathOperation(LoadMathOperation mathOperation, double srcNumericValue, Formula srcFormula, WorksheetRow targetRow, short targetColIdx)
		{
			// With no formula and no number, there is nothing to apply, and the target is left
			// alone but reported as handled.
			if (null == srcFormula &&
				double.IsNaN(srcNumericValue))
			{
				return true;
			}
			
			// first determine if the target cell contains a formula
			Formula currentFormula = targetRow.GetCellFormula(targetColIdx);
			Worksheet currentWorksheet = targetRow.Worksheet;
			Workbook currentWorkbook = currentWorksheet.Workbook;
			CultureInfo ci = CultureInfo.InvariantCulture;

			// we either contain a formula, or not.
			if (null != currentFormula)
			{
				// convert to shared formula
				if (currentFormula.IsSharedFormula)
				{
					// A shared formula is detached from its share group before it is rewritten, so
					// the rewrite does not change the other cells in the group.
					currentWorksheet.OnSharedFormulaRemoved(currentFormula, false);
					currentFormula.ConvertToNonShared(currentWorkbook);
				}

				// build the new formula
				string sCurrentFormula = currentFormula.ToStringHelper(
					currentWorkbook.CellReferenceMode, ci).Substring(1);

				if (null != srcFormula)
				{
					// result is a formula too
					currentFormula = Formula.Parse(
						"=(" + sCurrentFormula +
						")" + GetMathOperationSymbol(mathOperation) +
						"(" + srcFormula.ToStringHelper(
						currentWorkbook.CellReferenceMode, ci).Substring(1) + ")",
						currentWorkbook.CellReferenceMode, ci);
				}
				else
				{
					// result is formula when target is formula, and source is numeric
					currentFormula = Formula.Parse(
						"=(" + sCurrentFormula +
						")" + GetMathOperationSymbol(mathOperation) +
						srcNumericValue.ToString(ci),
						currentWorkbook.CellReferenceMode, ci);
				}
				// When the target holds a formula, the result is always a formula. Its text is
				// built with the invariant culture so that "1.5" is parsed the same whatever the
				// user's locale.
				currentFormula.ApplyTo(targetRow, targetColIdx);
				return true; // nothing more must be done.
			}

			// There is no formula - get the double value of the cell
			double d = WorkbookSerializationProviderBase.GetMathOperationValue(
				currentWorkbook, targetRow.GetCellValue(targetColIdx));

			// if we don't convert to a numeric value  - do nothing
			if (double.IsNaN(d))
				return true;

			// math op formula
			if (null != srcFormula)
			{
				// result must be a formula
				currentFormula = Formula.Parse(
					"=" + d.ToString(ci) +
					GetMathOperationSymbol(mathOperation) + "(" +
					srcFormula.ToStringHelper(currentWorkbook.CellReferenceMode, ci).Substring(1) + ")",
					currentWorkbook.CellReferenceMode, ci);

				// apply the new formula
				currentFormula.ApplyTo(targetRow, targetColIdx);
				return true; // nothing more must be done.
			}

			object newDataVal;
			// math op cell value 
			switch (mathOperation)
			{
				case LoadMathOperation.Add:
					newDataVal = d + srcNumericValue;
					break;
				case LoadMathOperation.Subtract:
					newDataVal = d - srcNumericValue;
					break;
				case LoadMathOperation.Multiply:
					newDataVal = d * srcNumericValue;
					break;
				case LoadMathOperation.Divide:
					// Dividing by zero stores the #DIV/0! error value instead of an infinity.
					if (srcNumericValue == 0)
						newDataVal = ErrorValue.DivisionByZero;
					else
						newDataVal = d / srcNumericValue;
					break;
				default:
					return false;
			}

			// set the new value and return
			targetRow.SetCellValue(targetColIdx, newDataVal);
			return true;
		}

		// returns the appropriate symbol from the load operation type
		private static string GetMathOperationSymbol(LoadMathOperation mathOperation)
		{
			switch (mathOperation)
			{
				case LoadMathOperation.Add:
					return "+";
				case LoadMathOperation.Subtract:
					return "-";
				case LoadMathOperation.Divide:
					return "/";
				case LoadMathOperation.Multiply:
					return "*";
			}
			// Unknown operations give an empty symbol, so the built formula text would have no
			// operator.
			return string.Empty;
		}
		/// <summary>
		/// Returns a double which represents the value used in a math operation.
		/// </summary>
		/// <param name="wb">The parent workbook used to determine regional settings.</param>
		/// <param name="value">The value which can be converted to a double.</param>
		/// <returns></returns>
		protected static double GetMathOperationValue(Workbook wb, object value)
		{
			if (null == value)
				return 0;

			if (Infragistics.Documents.Excel.Utilities.IsNumber(value) || value is DateTime || value is TimeSpan)
			{
				double d;
				if (!Infragistics.Documents.Excel.Utilities.TryGetNumericValue(wb, value, out d))
					d = double.NaN;
				
				return d;
			}

			return double.NaN;
		}

		/// <summary>
		/// Determines the preferred content format based on the specified context.
		/// </summary>
		/// <param name="context">The context containing the information on what content is available.</param>
		/// <returns>The preferred format to use or null if none of the specified formats is available.</returns>
		public virtual string GetPreferredLoadFormat(WorkbookDataObjectLoadContext context)
		{
			// The first present format in load-format order wins, so the order of the constructor
			// arguments sets the priority.
			foreach (string format in this.SupportedLoadFormats)
			{
				if (context.GetDataPresent(format))
					return format;
			}

			return null;
		}
		#endregion // Protected methods

		#region Internal Methods
		/// <summary>
		/// Makes each sheet's active-pane selection equal the given ranges, widened for merged
		/// cells. Returns the first range before it was widened, or null if no range needed it.
		/// </summary>
		internal static WorksheetRegionAddress? UpdateSheetSelection(Worksheet[] sheetsTarget, WorksheetRegionAddress[] cellRangesTarget)
		{
			// After an operation the ranges may change so the selection is updated to match
			// the target ranges.
			WorksheetRegionAddress? ragWrapped = null;

			// now that we've successfully copied, update all the target worksheet selections to match
			// what are now the target cell ranges for the copy operations
			foreach (Worksheet worksheetTarget in sheetsTarget)
			{
				WorksheetSelection wsSelection = worksheetTarget.DisplayOptions.Selection;
				WorksheetPaneSelection selection = wsSelection.GetSelection(worksheetTarget.DisplayOptions.ActivePane);

				if (selection == null)
				{
					selection = WorksheetPaneSelection.CreateDefault(worksheetTarget.DisplayOptions.ActivePane);
					wsSelection.PaneSelections.Add(selection);
				}

				// The active cell is moved to the top-left of its range when its index is out of
				// bounds, the cell is outside the range, or the range changed.
				if (selection.ActiveCellRangesId >= cellRangesTarget.Length ||
					!cellRangesTarget[selection.ActiveCellRangesId].Contains(selection.ActiveCell) ||
					!cellRangesTarget[selection.ActiveCellRangesId].Equals(selection.Ranges[selection.ActiveCellRangesId]))
				{
					// update the active cell if it no longer is within the range that the active cell is within or
					// if the range for the active cell no longer is in the selection
					//
					selection.ActiveCellRangesId = Math.Min(selection.ActiveCellRangesId, cellRangesTarget.Length - 1);
					selection.ActiveCell = new WorksheetCellAddress(cellRangesTarget[selection.ActiveCellRangesId].FirstRowIndex, cellRangesTarget[selection.ActiveCellRangesId].FirstColumnIndex);
				}

				selection.Ranges.Clear();

				for (int i = 0; i < cellRangesTarget.Length; i++)
				{
					// handle wrapping of all ranges
					var rag = cellRangesTarget[i];
					// Stored ranges are widened to take in whole merged regions.
					worksheetTarget.ExtendRegionForMergedCells(ref rag, null);

					if (ragWrapped == null && rag != cellRangesTarget[i])
						ragWrapped = cellRangesTarget[i];

					selection.Ranges.Add(rag);
				}
			}

			return ragWrapped;
		}
		#endregion
	}
	#endregion // WorkbookSerializationProviderBase Class
}

using System;
using Infragistics;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.VisualData
{
	#region SpreadsheetVisualData

	/// <summary>
	/// Container that shows a coarse-grained visual layout of <see cref="XamSpreadsheet"/> headers and cells.
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetVisualData : SpreadsheetVisualDataBase
	{
		#region Constructor

		/// <summary>
		/// Creates a new instance of <see cref="SpreadsheetVisualData"/> class.
		/// </summary>
		public SpreadsheetVisualData()
		{
			this.CellAreas = new SpreadsheetCellAreaVisualDataList();
			this.RowHeaderAreas = new SpreadsheetHeaderAreaVisualDataList();
			this.ColumnHeaderAreas = new SpreadsheetHeaderAreaVisualDataList();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the <see cref="SpreadsheetTabItemAreaVisualData"/> info for the tab strip area within the <see cref="XamSpreadsheet"/>
		/// </summary>
		public SpreadsheetTabItemAreaVisualData TabArea
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the collection of <see cref="SpreadsheetCellAreaVisualData"/> info for the visible cell areas within the <see cref="XamSpreadsheet"/>
		/// </summary>
		public SpreadsheetCellAreaVisualDataList CellAreas
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the collection of <see cref="SpreadsheetHeaderAreaVisualData"/> info for the visible row header areas within the <see cref="XamSpreadsheet"/>
		/// </summary>
		public SpreadsheetHeaderAreaVisualDataList RowHeaderAreas
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the collection of <see cref="SpreadsheetHeaderAreaVisualData"/> info for the visible column header areas within the <see cref="XamSpreadsheet"/>
		/// </summary>
		public SpreadsheetHeaderAreaVisualDataList ColumnHeaderAreas
		{
			get;
			set;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns serialized javascript representation of <see cref="SpreadsheetVisualData"/>
		/// </summary>
		/// <returns>A serialized representation of structure this class represents as a javascript object literal.</returns>
		public override string Serialize()
		{
			// A null TabArea is omitted from the output rather than written as null.
			return SerializeValues(
				new string[] { "cellAreas", "rowHeaderAreas", "columnHeaderAreas", "tabArea" },
				new object[] { this.CellAreas, this.RowHeaderAreas, this.ColumnHeaderAreas, this.TabArea });
		}

		/// <summary>
		/// The order of the checks matters. string and DateTime are both IConvertible, so they must
		/// be tested before the IConvertible branch. string is also IEnumerable, so the enumerable
		/// case comes last. Returns null for null or unrecognised values.
		/// </summary>
		internal static string SerializeValue(object value)
		{
			if (value == null)
				return null;

			if (value is string)
				return "\"" + ((string)value).Replace("\"", "\\\"") + "\"";

			if (value is DateTime)
				return ((DateTime)value).ToString("o"); // o is round-trip date time string
			
			if (value is bool)
				return (bool)value ? "true" : "false";

			// Uses the invariant culture, so 1.5 is always written as "1.5", never "1,5". A bool
			// is handled above and written as "true" or "false".
			if (value is IConvertible)
				return ((IConvertible)value).ToString(System.Globalization.CultureInfo.InvariantCulture);

			if (value is IVisualData)
				return ((IVisualData)value).Serialize();

			if (value is SpreadsheetVisualDataBase)
				return ((SpreadsheetVisualDataBase)value).Serialize();

			if (value is IEnumerable)
				return SerializeItems((IEnumerable)value);

			return null;
		}

		/// <summary>
		/// Writes a bracketed, comma-separated list, for example [1, 2] becomes "[\n1, \n2]\n". An
		/// empty sequence returns null rather than "[]". An item that cannot be serialized is
		/// written as null so the positions of the remaining items stay intact.
		/// </summary>
		internal static string SerializeItems(IEnumerable values)
		{
			bool hasItems = false; // first item flag
			StringBuilder sb = null;

			foreach (object value in values)
			{
				if (hasItems)
					sb.AppendLine(", ");
				else
				{
					sb = new StringBuilder();
					sb.AppendLine("[");
					hasItems = true;
				}

				string valueString = SpreadsheetVisualData.SerializeValue(value);
				if (valueString == null) // if we did not get the value for a proprty then just mark it as null
					valueString = "null";

				sb.Append(valueString);
			}

			if (sb == null)
				return null;

			sb.AppendLine("]");
			return sb.ToString();
		}

		/// <summary>
		/// Writes an object literal with the property names left unquoted. Null values, and values
		/// that serialize to null, are left out entirely, so the separator is only written before
		/// the second property that is actually emitted. properties and values must be the same
		/// length and in the same order.
		/// </summary>
		internal static string SerializeValues(string[] properties, object[] values)
		{
			StringBuilder sb = new StringBuilder();
			bool isFirstProperty = true; // first item flag
			sb.AppendLine("{");

			for (int i = 0; i < properties.Length; i++)
			{
				object value = values[i];

				if (value == null)
					continue;

				// Under .NET 4 covariance, any list of visual data types matches this check. Such
				// lists go to AppearanceHelper, whose return value (true when something was
				// written) clears the first-property flag.
				if (value is IEnumerable<IVisualData>)
				{
					isFirstProperty = !Infragistics.AppearanceHelper.SerializeItems(sb, properties[i], (IEnumerable<IVisualData>)value, isFirstProperty) && isFirstProperty;
				}
				else
				{
					string valueString = SpreadsheetVisualData.SerializeValue(value);

					if (valueString == null)
						continue;

					if (isFirstProperty == false)
						sb.AppendLine(", ");

					sb.Append(properties[i]);
					sb.Append(": ");
					sb.Append(valueString);

					isFirstProperty = false;
				}
			}

			sb.AppendLine("}");
			return sb.ToString();
		}

		#endregion
	}

	#endregion // SpreadsheetVisualData
}

/*
 * Carries a row type, target row, level and summary results as a Description with Type
 * "DataSourceSpecialRow". Each setter stores its value and calls MarkDirty with the property name,
 * which is also the metadata key.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.ComponentModel;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;
using Infragistics.Web.ClientUtils;
using Infragistics.Controls.Queries;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
    [System.Runtime.CompilerServices.DontHideAttribute]
    public class DataSourceSpecialRowDescription : Description
    {
		
		private string _rowType;
		/// <summary>
		/// Typed object here and "Unknown" in the metadata, so any value can be stored.
		/// </summary>
		private object _targetRow;
		/// <summary>
		/// Defaults to 0 until set; the metadata types it as Number:int.
		/// </summary>
		private int _level;
		/// <summary>
		/// Elements are SummaryResultDescription instances; the metadata entry also names
		/// ISummaryResult.
		/// </summary>
		private SummaryResultDescription[] _summaryResults;

		public override string Type
		{
			get
			{
				return "DataSourceSpecialRow";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataSourceSpecialRowDescription"/> class.
		/// </summary>
		public DataSourceSpecialRowDescription() : base()
		{
			
		}

		
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        static string __marshalByValueAlias = "DataSourceSpecialRow";
        [System.Runtime.CompilerServices.ClientNameAttribute("rowType")]
		public string RowType
		{
			get
			{
				return _rowType;
			}
			set
			{
				_rowType = value;
				MarkDirty("RowType");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("targetRow")]
		public object TargetRow
		{
			get
			{
				return _targetRow;
			}
			set
			{
				_targetRow = value;
				MarkDirty("TargetRow");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("level")]
		public int Level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = value;
				MarkDirty("Level");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("summaryResults")]
		public SummaryResultDescription[] SummaryResults
		{
			get
			{
				return _summaryResults;
			}
			// Replacing the array marks SummaryResults dirty, but changing an element in place,
			// for example SummaryResults[0] = other, bypasses this setter.
			set
			{
				_summaryResults = value;
				MarkDirty("SummaryResults");
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridFilterDialogViewModelGrouping.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridFilterDialogViewModelGroupingDescription : Description
	{
		/// <summary>
		/// Both indexes default to 0, so a new grouping covers row 0 unless they are set.
		/// </summary>
		private int _startIndex;
		private int _endIndex;
		/// <summary>
		/// False means an AND grouping, since only the OR case is flagged.
		/// </summary>
		private bool _isOrGrouping;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridFilterDialogViewModelGrouping";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridFilterDialogViewModelGroupingDescription()
		{
		}

		///<summary>
		///The starting row index of the grouping.
		///</summary>
		[ClientName("startIndex")]
		public int StartIndex
		{
			get
			{
				return _startIndex;
			}
			set
			{
				_startIndex = value;
				// The setter does not check that StartIndex is at or below EndIndex. Callers must
				// keep that order.
				MarkDirty("StartIndex");
			}
		}

		///<summary>
		///The ending row index of the grouping.
		///</summary>
		[ClientName("endIndex")]
		public int EndIndex
		{
			get
			{
				return _endIndex;
			}
			set
			{
				_endIndex = value;
				// No bounds check is made against the number of rows in the dialog.
				MarkDirty("EndIndex");
			}
		}

		///<summary>
		///Whether this grouping is an OrGrouping.
		///</summary>
		[ClientName("isOrGrouping")]
		public bool IsOrGrouping
		{
			get
			{
				return _isOrGrouping;
			}
			set
			{
				_isOrGrouping = value;
				MarkDirty("IsOrGrouping");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridFilterDialogViewModelGroupingDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				// A flat type with no nested descriptions, so nothing else is registered here.
				FillMetadata(context, _metadata);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Both indexes are sent as integers, matching the int fields.
			metadata["StartIndex"] = "Number:int";
			metadata["EndIndex"] = "Number:int";
			metadata["IsOrGrouping"] = "Boolean";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Constructor and metadata are registered under the same name,
			// "GridFilterDialogViewModelGrouping".
			context.RegisterDescriptionConstructor("GridFilterDialogViewModelGrouping",
				new Func<object>(() => { return new GridFilterDialogViewModelGroupingDescription(); })
			);

			context.Register("GridFilterDialogViewModelGrouping", _metadata);
		}

	}
}

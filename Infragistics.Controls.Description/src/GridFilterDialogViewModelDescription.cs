using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridFilterDialogViewModel.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridFilterDialogViewModelDescription : Description
	{
		/// <summary>
		/// Holds a DataSourceSchemaPropertyType value in its string form, as the metadata entry
		/// declares.
		/// </summary>
		private string _propertyType;
		private bool _isTopLevelOr;
		private int _maxGroupingLevels;
		/// <summary>
		/// Each row is converted as a GridFilterDialogViewModelRow. The row type is not registered
		/// here, so it must be registered elsewhere for conversion to find it.
		/// </summary>
		private GridFilterDialogViewModelRowDescription[] _rows;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridFilterDialogViewModel";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridFilterDialogViewModelDescription()
		{
		}

		///<summary>
		///The DataColumnType of the column.
		///</summary>
		[ClientName("propertyType")]
		public string PropertyType
		{
			get
			{
				return _propertyType;
			}
			set
			{
				_propertyType = value;
				// Each setter marks only its own property, so unset properties keep their
				// defaults: null, false or 0.
				MarkDirty("PropertyType");
			}
		}

		///<summary>
		///Whether the top level grouping is an OR grouping.
		///</summary>
		[ClientName("isTopLevelOr")]
		public bool IsTopLevelOr
		{
			get
			{
				return _isTopLevelOr;
			}
			set
			{
				_isTopLevelOr = value;
				// Defaults to false until it is set and marked.
				MarkDirty("IsTopLevelOr");
			}
		}

		///<summary>
		///The maximum grouping levels for the UI to support.
		///</summary>
		[ClientName("maxGroupingLevels")]
		public int MaxGroupingLevels
		{
			get
			{
				return _maxGroupingLevels;
			}
			set
			{
				_maxGroupingLevels = value;
				// Stored without any range check, so zero or negative values pass through
				// unchanged.
				MarkDirty("MaxGroupingLevels");
			}
		}

		///<summary>
		///A collection of GridFilterDialogViewModelRow.
		///</summary>
		[ClientName("rows")]
		public GridFilterDialogViewModelRowDescription[] Rows
		{
			get
			{
				return _rows;
			}
			set
			{
				_rows = value;
				MarkDirty("Rows");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridFilterDialogViewModelDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The string is mapped to the DataSourceSchemaPropertyType enumeration on the client.
			metadata["PropertyType"] = "ExportedType:string:DataSourceSchemaPropertyType";
			metadata["IsTopLevelOr"] = "Boolean";
			// "Number:int" marks an integer number, in contrast to the plain "Boolean" entry
			// above.
			metadata["MaxGroupingLevels"] = "Number:int";
			// The element type repeats in the first and last segments, around the collection type
			// name.
			metadata["Rows"] = "Collection:GridFilterDialogViewModelRow:GridFilterDialogViewModelRowCollection:GridFilterDialogViewModelRow";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The factory returns a fresh, empty description for each object read from JSON.
			context.RegisterDescriptionConstructor("GridFilterDialogViewModel",
				new Func<object>(() => { return new GridFilterDialogViewModelDescription(); })
			);

			context.Register("GridFilterDialogViewModel", _metadata);
		}

	}
}

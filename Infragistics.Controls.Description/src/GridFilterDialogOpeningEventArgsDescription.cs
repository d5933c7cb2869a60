using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridFilterDialogOpeningEventArgs.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridFilterDialogOpeningEventArgsDescription : Description
	{
		/// <summary>
		/// Holds a single column description, not an array. It stays null until assigned.
		/// </summary>
		private ColumnDescription _column;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridFilterDialogOpeningEventArgs";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridFilterDialogOpeningEventArgsDescription()
		{
		}

		///<summary>
		///The column which the filter dialog is being opened for.
		///</summary>
		[ClientName("column")]
		public ColumnDescription Column
		{
			get
			{
				return _column;
			}
			set
			{
				_column = value;
				// The marked name is the C# property name, not the client name "column".
				MarkDirty("Column");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridFilterDialogOpeningEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Filled before the Column registration, so this dictionary already exists if that
				// registration leads back here.
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Makes the Column type named in the metadata known to the context. This happens
				// only on the first EnsureMetadata call.
				ColumnDescriptionMetadata.Register(context);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Converted as a nested Column description rather than as a string.
			metadata["Column"] = "ExportedType:Column";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GridFilterDialogOpeningEventArgs",
				new Func<object>(() => { return new GridFilterDialogOpeningEventArgsDescription(); })
			);

			context.Register("GridFilterDialogOpeningEventArgs", _metadata);
		}

	}
}

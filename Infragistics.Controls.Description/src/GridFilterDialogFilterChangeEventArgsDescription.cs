using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridFilterDialogFilterChangeEventArgs.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridFilterDialogFilterChangeEventArgsDescription : Description
	{
		/// <summary>
		/// A single nested description, converted through the ColumnFilterCondition type rather
		/// than as a plain value.
		/// </summary>
		private ColumnFilterConditionDescription _filter;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridFilterDialogFilterChangeEventArgs";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridFilterDialogFilterChangeEventArgsDescription()
		{
		}

		///<summary>
		///An object which represents the filter condition which is being changed.
		///</summary>
		[ClientName("filter")]
		public ColumnFilterConditionDescription Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				_filter = value;
				// The key matches the metadata entry, so a later change to one name must be made
				// in the other.
				MarkDirty("Filter");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridFilterDialogFilterChangeEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The nested registration sits inside the null check, so it runs only on the first
			// call to EnsureMetadata.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Registers the ColumnFilterCondition type that the Filter entry names, so that
				// nested type can be resolved during conversion.
				ColumnFilterConditionDescriptionMetadata.Register(context);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Refers by name to ColumnFilterCondition, which EnsureMetadata registers right after
			// this fill.
			metadata["Filter"] = "ExportedType:ColumnFilterCondition";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GridFilterDialogFilterChangeEventArgs",
				new Func<object>(() => { return new GridFilterDialogFilterChangeEventArgsDescription(); })
			);

			// Uses the same type name as the constructor registration above and as Type.
			context.Register("GridFilterDialogFilterChangeEventArgs", _metadata);
		}

	}
}

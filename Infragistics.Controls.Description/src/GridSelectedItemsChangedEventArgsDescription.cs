using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridSelectedItemsChangedEventArgs.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSelectedItemsChangedEventArgsDescription : Description
	{
		/// <summary>
		/// Items are untyped objects. Conversion declares them as Object elements.
		/// </summary>
		private object[] _currentItems;
		private object[] _addedItems;
		/// <summary>
		/// The three arrays are independent. Nothing here checks that added and removed items agree
		/// with CurrentItems.
		/// </summary>
		private object[] _removedItems;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridSelectedItemsChangedEventArgs";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridSelectedItemsChangedEventArgsDescription()
		{
		}

		///<summary>
		///The items in the SelectedItems collection after the event occurs.
		///</summary>
		[ClientName("currentItems")]
		public object[] CurrentItems
		{
			get
			{
				return _currentItems;
			}
			set
			{
				_currentItems = value;
				// Setting one array marks only that array dirty, so the other two are not resent.
				MarkDirty("CurrentItems");
			}
		}

		///<summary>
		///An array of items that were added to the selection.
		///</summary>
		[ClientName("addedItems")]
		public object[] AddedItems
		{
			get
			{
				return _addedItems;
			}
			set
			{
				_addedItems = value;
				MarkDirty("AddedItems");
			}
		}

		///<summary>
		///An array of items that were removed from the selection.
		///</summary>
		[ClientName("removedItems")]
		public object[] RemovedItems
		{
			get
			{
				return _removedItems;
			}
			set
			{
				_removedItems = value;
				MarkDirty("RemovedItems");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridSelectedItemsChangedEventArgsDescriptionMetadata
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
			// All three item arrays share the GridSelectedItemsCollection type, with Object
			// elements.
			metadata["CurrentItems"] = "Collection:object:GridSelectedItemsCollection:Object";
			metadata["AddedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
			metadata["RemovedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The factory creates an instance with all three arrays left null.
			context.RegisterDescriptionConstructor("GridSelectedItemsChangedEventArgs",
				new Func<object>(() => { return new GridSelectedItemsChangedEventArgsDescription(); })
			);

			context.Register("GridSelectedItemsChangedEventArgs", _metadata);
		}

	}
}

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridSelectedKeysChangedEventArgs.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridSelectedKeysChangedEventArgsDescription : Description
	{
		/// <summary>
		/// Keys are PrimaryKeyValue descriptions rather than raw item objects, in contrast to the
		/// items event.
		/// </summary>
		private PrimaryKeyValueDescription[] _currentKeys;
		private PrimaryKeyValueDescription[] _addedKeys;
		private PrimaryKeyValueDescription[] _removedKeys;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridSelectedKeysChangedEventArgs";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridSelectedKeysChangedEventArgsDescription()
		{
		}

		///<summary>
		///The keys in the SelectedKeys collection after the event occurs.
		///</summary>
		[ClientName("currentKeys")]
		public PrimaryKeyValueDescription[] CurrentKeys
		{
			get
			{
				return _currentKeys;
			}
			set
			{
				_currentKeys = value;
				// Only the assigned key array is marked dirty.
				MarkDirty("CurrentKeys");
			}
		}

		///<summary>
		///An array of keys that were added to the selection.
		///</summary>
		[ClientName("addedKeys")]
		public PrimaryKeyValueDescription[] AddedKeys
		{
			get
			{
				return _addedKeys;
			}
			set
			{
				_addedKeys = value;
				MarkDirty("AddedKeys");
			}
		}

		///<summary>
		///An array of keys that were removed from the selection.
		///</summary>
		[ClientName("removedKeys")]
		public PrimaryKeyValueDescription[] RemovedKeys
		{
			get
			{
				return _removedKeys;
			}
			set
			{
				_removedKeys = value;
				MarkDirty("RemovedKeys");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridSelectedKeysChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				// PrimaryKeyValue is not registered here, so it must already be known to the
				// context.
				FillMetadata(context, _metadata);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// All three key arrays share the same GridSelectedKeysCollection typing.
			metadata["CurrentKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
			metadata["AddedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
			metadata["RemovedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registered under the same name returned by Type.
			context.RegisterDescriptionConstructor("GridSelectedKeysChangedEventArgs",
				new Func<object>(() => { return new GridSelectedKeysChangedEventArgsDescription(); })
			);

			context.Register("GridSelectedKeysChangedEventArgs", _metadata);
		}

	}
}

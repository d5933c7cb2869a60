/*
 * Defines the tree that JSON-like text is parsed into. JsonDictionaryItem is an empty base: arrays
 * hold an item array, objects map string keys to items, and values hold a boxed value tagged with
 * a JsonDictionaryValueType. A parse result pairs an item with the token position reached.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	internal class JsonDictionaryParseResult
	{
		public JsonDictionaryItem Result { get; set; }

		public int CurrPosition { get; set; }
	}

	internal class JsonDictionaryToken
	{
		public JsonDictionaryTokenType Type { get; set; }

		public object Value { get; set; }
	}

	internal class JsonDictionaryItem
	{
	}

	internal class JsonDictionaryArray : JsonDictionaryItem
	{
		[DontObfuscate]
		public JsonDictionaryItem[] Items { get; set; }
	}

	internal class JsonDictionaryObject : JsonDictionaryItem
	{
		private Dictionary<string, JsonDictionaryItem> _items = new Dictionary<string, JsonDictionaryItem>();

		/// <summary>
		/// Assigns by key, so adding an existing key replaces its item instead of throwing.
		/// </summary>
		public void AddItem(string key, JsonDictionaryItem item)
		{
			this._items[key] = item;
		}

		public void RemoveItem(string key)
		{
			this._items.Remove(key);
		}

		public void ClearItems()
		{
			this._items.Clear();
		}

		public JsonDictionaryItem this[string key]
		{
			get
			{
				return this._items[key];
			}
			set
			{
				this._items[key] = value;
			}
		}

		public bool ContainsKey(string key)
		{
			return this._items.ContainsKey(key);
		}

		/// <summary>
		/// Copies the keys into a new array, so callers can change the object while walking the
		/// result.
		/// </summary>
		internal string[] GetKeys()
		{
			List<string> keys = new List<string>();
			foreach (string key in this._items.Keys)
			{
				keys.Add(key);
			}
			return keys.ToArray();
		}
	}

	internal class JsonDictionaryValue : JsonDictionaryItem
	{
		[DontObfuscate]
		public object Value { get; set; }

		public JsonDictionaryValueType Type { get; set; }
	}
}

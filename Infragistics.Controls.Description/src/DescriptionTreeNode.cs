/*
 * Forms one node of a description tree as a property bag: a list keeps insertion order and a
 * dictionary keyed by lowercased names gives case-insensitive lookup. Add, Update, Remove and
 * Clear change both collections together. Each node takes a sequential Id from a static counter.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	internal class DescriptionTreeNode {
		private List<DescriptionPropertyValue> _items = new List<DescriptionPropertyValue>();
		
		private Dictionary<string, DescriptionPropertyValue> _map = new Dictionary<string, DescriptionPropertyValue>();
		
		/// <summary>
		/// Shared by all nodes; once it reaches Int64.MaxValue it resets to 0, so Ids start again
		/// from 0.
		/// </summary>
		private static long NextId;
		
		public long Id { get; set; }
		
		public DescriptionTreeNode () {
		
			this.Id = DescriptionTreeNode.NextId;
			DescriptionTreeNode.NextId++;
			
			if (DescriptionTreeNode.NextId >= Int64.MaxValue) {
			
				DescriptionTreeNode.NextId = 0;
			}
		}
		
		public string Type { get; set; }
		
		public void Add (string propertyName, object value) {
		
			DescriptionPropertyValue item_ = new DescriptionPropertyValue();
			item_.PropertyName = propertyName;
			item_.Value = value;
			
			// Dictionary.Add throws if the name, ignoring case, is already present; Update
			// overwrites instead.
			_map.Add(propertyName.ToLower(), item_);
			_items.Add(item_);
		}
		
		public void Update (string propertyName, object value) {
		
			if (_map.ContainsKey(propertyName.ToLower())) {
			
				_map[propertyName.ToLower()].Value = value;
			}
			else {
			
				this.Add(propertyName, value);
			}
		}
		
		public DescriptionPropertyValue Get (string propertyName) {
		
			// Throws KeyNotFoundException when the name is absent, so call Has first.
			return _map[propertyName.ToLower()];
		}
		
		public bool Has (string propertyName) {
		
			return _map.ContainsKey(propertyName.ToLower());
		}
		
		public void Remove (string propertyName) {
		
			if (_map.ContainsKey(propertyName.ToLower())) {
			
				DescriptionPropertyValue item_ = _map[propertyName.ToLower()];
				_map.Remove(propertyName.ToLower());
				_items.Remove(item_);
			}
		}
		
		public void Clear () {
		
			_map.Clear();
			_items.Clear();
		}
		
		public List<DescriptionPropertyValue> Items() {
		
			// Returns the internal list itself, so DescriptionTreeBuilder can set Metadata on its
			// entries in place.
			return _items;
		}
	}
}

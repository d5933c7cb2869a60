/*
 * Holds a node's attributes in a SortedTreeList keyed by each attribute's Name, with keys compared
 * case-insensitively under the invariant culture. Every ICollection member forwards to that list,
 * and the non-generic enumerator reuses the generic one. The storage info registers no properties,
 * and no member raises change notifications. IsReadOnly reports the sealed state of the base
 * object.
 */
using Infragistics.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
namespace Infragistics.Documents.RichText
{
	public class NodeAttributeCollection : RichTextObjectBase, System.Collections.Generic.ICollection<NodeAttribute>, System.Collections.Generic.IEnumerable<NodeAttribute>, System.Collections.IEnumerable
	{
		internal static class StorageProps
		{
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly NodeAttributeCollection.StorageProps.Info Instance = new NodeAttributeCollection.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new NodeAttributeCollection();
				}
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return null;
				}
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);
					// An empty property table, so no attribute changes are stored or recorded for
					// undo.
					StoragePropsInfo.PropInfo[] propInfos = new StoragePropsInfo.PropInfo[0];
					StoragePropsInfo.FillMap(propInfos, map);
				}
			}
		}
		/// <summary>
		/// Items are keyed by their Name, compared case-insensitively under the invariant culture.
		/// </summary>
		private SortedTreeList<string, NodeAttribute> _list = new SortedTreeList<string, NodeAttribute>(System.StringComparer.InvariantCultureIgnoreCase, (NodeAttribute n) => n.Name);
		public void Add(NodeAttribute item)
		{
			this._list.Add(item);
		}
		public void Clear()
		{
			this._list.Clear();
		}
		public bool Contains(NodeAttribute item)
		{
			return this._list.Contains(item);
		}
		public void CopyTo(NodeAttribute[] array, int arrayIndex)
		{
			this._list.CopyTo(array, arrayIndex);
		}
		public int Count
		{
			get
			{
				return this._list.Count;
			}
		}
		public bool IsReadOnly
		{
			get
			{
				return base.IsSealed;
			}
		}
		public bool Remove(NodeAttribute item)
		{
			return this._list.Remove(item);
		}
		public System.Collections.Generic.IEnumerator<NodeAttribute> GetEnumerator()
		{
			return this._list.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get
			{
				return NodeAttributeCollection.StorageProps.Info.Instance;
			}
		}
	}
}

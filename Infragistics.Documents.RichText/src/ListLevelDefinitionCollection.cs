/*
 * Holds a list's level definitions ordered by Level number. Add keeps one definition per level
 * number by replacing any existing definition with that level. Each stored definition has this
 * collection registered as a listener, and the listener is removed when the definition leaves.
 * Every add, replace, remove and non-empty clear raises OnPropertyChanged on property 0 with an
 * UndoCollectionChangeInfo record. Setting that property back feeds the record to
 * ProcessCollectionChangeUndo, which reverses the change. Equality and hash codes compare the
 * stored definitions element by element.
 */
using Infragistics.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
namespace Infragistics.Documents.RichText
{
	public class ListLevelDefinitionCollection : RichTextObjectBase, System.Collections.Generic.ICollection<ListLevelDefinition>, System.Collections.Generic.IEnumerable<ListLevelDefinition>, System.Collections.IEnumerable, IListInternal
	{
		internal static class StorageProps
		{
			/// <summary>
			/// Property id under which collection changes are recorded for undo.
			/// </summary>
			internal const int CollectionChange = 0;
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly ListLevelDefinitionCollection.StorageProps.Info Instance = new ListLevelDefinitionCollection.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new ListLevelDefinitionCollection();
				}
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return null;
				}
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);
					// The getter always yields a default record rather than any stored state; the
					// setter replays a record through ProcessCollectionChangeUndo and reports
					// success.
					StoragePropsInfo.PropInfo[] propInfos = new StoragePropsInfo.PropInfo[]
					{
						base.CreateProp<UndoCollectionChangeInfo<ListLevelDefinition>, ListLevelDefinitionCollection>(0, "CollectionChange", delegate(ListLevelDefinitionCollection i)
						{
							return default(UndoCollectionChangeInfo<ListLevelDefinition>);
						}, delegate(ListLevelDefinitionCollection i, UndoCollectionChangeInfo<ListLevelDefinition> v)
						{
							i.ProcessCollectionChangeUndo(v);
							return true;
						}, default(UndoCollectionChangeInfo<ListLevelDefinition>), StoragePropsInfo.CopyMethod.CopyValue, default(UndoCollectionChangeInfo<ListLevelDefinition>))
					};
					StoragePropsInfo.FillMap(propInfos, map);
				}
				internal override bool AreObjectsEqualOverride(RichTextObjectBase x, RichTextObjectBase y)
				{
					// Two collections are equal when their level lists match element by element
					// under AreObjectsEqual; the hash code is built the same way.
					return Utilities.AreCollectionEqual<ListLevelDefinition>(((ListLevelDefinitionCollection)x)._levels, ((ListLevelDefinitionCollection)y)._levels, delegate(ListLevelDefinition a, ListLevelDefinition b)
					{
						return RichTextObjectBase.StorageProps.Info.AreObjectsEqual(a, b);
					});
				}
				internal override int GetObjectHashCodeOverride(RichTextObjectBase o)
				{
					return Utilities.GetCollectionHashCode<ListLevelDefinition>(((ListLevelDefinitionCollection)o)._levels, (ListLevelDefinition i) => RichTextObjectBase.StorageProps.Info.GetObjectHashCode(i));
				}
			}
		}
		private System.Collections.Generic.List<ListLevelDefinition> _levels;
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get
			{
				return ListLevelDefinitionCollection.StorageProps.Info.Instance;
			}
		}
		public int Count
		{
			get
			{
				return this._levels.Count;
			}
		}
		public bool IsReadOnly
		{
			get
			{
				return base.IsSealed;
			}
		}
		public ListLevelDefinition this[int index]
		{
			get
			{
				return this._levels[index];
			}
		}
		public ListLevelDefinitionCollection()
		{
			this._levels = new System.Collections.Generic.List<ListLevelDefinition>();
		}
		/// <summary>
		/// source must be a ListLevelDefinitionCollection, because the as-cast result is
		/// dereferenced. Replaces the contents with clones of its definitions without a mutability
		/// check or a change record.
		/// </summary>
		internal override void CopyFrom(RichTextObjectBase source)
		{
			ListLevelDefinitionCollection listLevelDefinitionCollection = source as ListLevelDefinitionCollection;
			this.ClearHelper();
			int count = listLevelDefinitionCollection.Count;
			ListLevelDefinition[] array = new ListLevelDefinition[count];
			for (int i = 0; i < count; i++)
			{
				array[i] = (listLevelDefinitionCollection._levels[i].Clone() as ListLevelDefinition);
			}
			this.AddRangeHelper(array);
		}
		/// <summary>
		/// Rejects null and negative levels. A definition whose level is already present replaces
		/// the stored one (see ProcessAdd).
		/// </summary>
		public void Add(ListLevelDefinition levelDefintion)
		{
			CoreUtilities.ValidateNotNull(levelDefintion, "levelDefintion");
			if (levelDefintion.Level < 0)
			{
				throw new System.InvalidOperationException(Utilities.GetString("LE_ArgumentException_LevelOutOfRange"));
			}
			this.ProcessAdd(levelDefintion);
		}
		public void Clear()
		{
			base.VerifyIsMutable();
			if (this._levels.Count > 0)
			{
				// The old contents are snapshotted before ClearHelper so that the reset record can
				// restore them.
				ListLevelDefinition[] oldDefinitions = this._levels.ToArray();
				this.ClearHelper();
				this.OnReset(oldDefinitions);
			}
		}
		public bool Contains(ListLevelDefinition item)
		{
			return this._levels.Contains(item);
		}
		public bool Contains(int levelNumber)
		{
			return this.IndexOfLevel(levelNumber) >= 0;
		}
		public void CopyTo(ListLevelDefinition[] array, int arrayIndex)
		{
			this._levels.CopyTo(array, arrayIndex);
		}
		/// <summary>
		/// Linear scan that returns the first position whose Level matches, or -1.
		/// </summary>
		public int IndexOfLevel(int levelNumber)
		{
			int count = this._levels.Count;
			for (int i = 0; i < count; i++)
			{
				if (this._levels[i].Level == levelNumber)
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// Returns false when no definition has that level; otherwise it removes the definition and
		/// records the removal.
		/// </summary>
		public bool RemoveLevel(int levelNumber)
		{
			ListLevelDefinition item;
			return this.TryGetDefinition(levelNumber, out item) && ((System.Collections.Generic.ICollection<ListLevelDefinition>)this).Remove(item);
		}
		public bool TryGetDefinition(int levelNumber, out ListLevelDefinition levelDefinition)
		{
			int num = this.IndexOfLevel(levelNumber);
			if (num >= 0)
			{
				levelDefinition = this._levels[num];
				return true;
			}
			levelDefinition = null;
			return false;
		}
		/// <summary>
		/// Appends the definitions, then registers this collection as a listener on each one.
		/// </summary>
		private void AddRangeHelper(ListLevelDefinition[] newLevels)
		{
			this._levels.AddRange(newLevels);
			int num = newLevels.Length;
			for (int i = 0; i < num; i++)
			{
				newLevels[i].AddListener(this, false);
			}
		}
		private void ClearHelper()
		{
			int count = this._levels.Count;
			for (int i = 0; i < count; i++)
			{
				this._levels[i].RemoveListener(this);
			}
			this._levels.Clear();
		}
		private void OnReset(ListLevelDefinition[] oldDefinitions)
		{
			this.OnPropertyChanged<UndoCollectionChangeInfo<ListLevelDefinition>>(0, new UndoCollectionChangeInfo<ListLevelDefinition>(UndoCollectionChangeAction.Reset, oldDefinitions));
		}
		/// <summary>
		/// Re-adding the instance already stored for its level does nothing and records nothing. A
		/// different definition with the same level replaces it in place. Otherwise the new one is
		/// inserted after every definition whose level is less than or equal to it. Example: levels
		/// 0,2,5 plus 3 sets num to 1, then 2, breaks at 5 and gives 0,2,3,5.
		/// </summary>
		private void ProcessAdd(ListLevelDefinition levelDef)
		{
			base.VerifyIsMutable();
			ListLevelDefinition listLevelDefinition;
			if (this.TryGetDefinition(levelDef.Level, out listLevelDefinition) && levelDef == listLevelDefinition)
			{
				return;
			}
			UndoCollectionChangeAction action;
			int num;
			if (listLevelDefinition != null)
			{
				listLevelDefinition.RemoveListener(this);
				action = UndoCollectionChangeAction.Replace;
				num = this._levels.IndexOf(listLevelDefinition);
				this._levels[num] = levelDef;
			}
			else
			{
				action = UndoCollectionChangeAction.Insert;
				num = 0;
				int count = this._levels.Count;
				for (int i = 0; i < count; i++)
				{
					if (this._levels[i].Level > levelDef.Level)
					{
						break;
					}
					num = i + 1;
				}
				this._levels.Insert(num, levelDef);
			}
			levelDef.AddListener(this, false);
			// The record carries the position and the replaced definition (null for an insert),
			// which undo relies on.
			this.OnPropertyChanged<UndoCollectionChangeInfo<ListLevelDefinition>>(0, new UndoCollectionChangeInfo<ListLevelDefinition>(action, num, listLevelDefinition));
		}
		/// <summary>
		/// Undoing an Insert removes whatever is now at the recorded index. Undoing a Remove or
		/// Replace re-adds the old definition through Add, so it lands by level order rather than
		/// by stored index and displaces any definition now holding that level. Undoing a Reset
		/// restores the saved array and records a reset of the current contents.
		/// </summary>
		private void ProcessCollectionChangeUndo(UndoCollectionChangeInfo<ListLevelDefinition> collectionChange)
		{
			base.VerifyIsMutable();
			UndoCollectionChangeAction action = collectionChange.Action;
			switch (action)
			{
			case UndoCollectionChangeAction.Reset:
			{
				ListLevelDefinition[] oldDefinitions = this._levels.ToArray();
				this.SetLevelDefinitions(collectionChange.OldValues);
				this.OnReset(oldDefinitions);
				break;
			}
			case UndoCollectionChangeAction.Insert:
			{
				ListLevelDefinition listLevelDefinition = this[collectionChange.Index];
				((System.Collections.Generic.ICollection<ListLevelDefinition>)this).Remove(listLevelDefinition);
				break;
			}
			case UndoCollectionChangeAction.Remove:
				this.Add(collectionChange.OldValue);
				break;
			case UndoCollectionChangeAction.Replace:
				this.Add(collectionChange.OldValue);
				break;
			}
		}
		private void SetLevelDefinitions(ListLevelDefinition[] newDefinitions)
		{
			this.ClearHelper();
			this.AddRangeHelper(newDefinitions);
		}
		public System.Collections.Generic.IEnumerator<ListLevelDefinition> GetEnumerator()
		{
			return this._levels.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this._levels.GetEnumerator();
		}
		void System.Collections.Generic.ICollection<ListLevelDefinition>.Add(ListLevelDefinition item)
		{
			this.ProcessAdd(item);
		}
		/// <summary>
		/// Matches by instance position, not by level, and records the index so that undo can tell
		/// what was removed.
		/// </summary>
		bool System.Collections.Generic.ICollection<ListLevelDefinition>.Remove(ListLevelDefinition item)
		{
			base.VerifyIsMutable();
			int num = this._levels.IndexOf(item);
			if (num < 0)
			{
				return false;
			}
			this._levels.RemoveAt(num);
			item.RemoveListener(this);
			this.OnPropertyChanged<UndoCollectionChangeInfo<ListLevelDefinition>>(0, new UndoCollectionChangeInfo<ListLevelDefinition>(UndoCollectionChangeAction.Remove, num, item));
			return true;
		}
		/// <summary>
		/// The setter ignores index and goes through Add, so a value that is not a
		/// ListLevelDefinition becomes null and fails the null check.
		/// </summary>
		object IListInternal.this[int index]
		{
			get
			{
				return this._levels[index];
			}
			set
			{
				this.Add(value as ListLevelDefinition);
			}
		}
		int IListInternal.IndexOf(object item)
		{
			return this._levels.IndexOf(item as ListLevelDefinition);
		}
	}
}

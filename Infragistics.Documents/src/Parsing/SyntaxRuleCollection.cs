using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// A collection of rules of a syntax rules owner.
	/// </summary>
	/// <seealso cref="SyntaxRulesOwnerBase.Rules" />
	public class SyntaxRuleCollection : IEnumerable<SyntaxRule>
	{
		#region Member Variables

		private readonly SyntaxRulesOwnerBase _parent;
		private readonly List<SyntaxRule> _rules;

		#endregion // Member Variables

		#region Constructor

		internal SyntaxRuleCollection(SyntaxRulesOwnerBase parent)
		{
			_parent = parent;

			// Most owners hold a single child rule, so the list starts with room for one.
			_rules = new List<SyntaxRule>(1);
		}

		#endregion // Constructor
		
		#region Base class overrides

		#region IEnumerable<SyntaxRule>.GetEnumerator()

		IEnumerator<SyntaxRule> IEnumerable<SyntaxRule>.GetEnumerator()
		{
			return _rules.GetEnumerator();
		}

		#endregion // IEnumerable<SyntaxRule>.GetEnumerator()

		#region IEnumerable.GetEnumerator()

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _rules.GetEnumerator();
		}

		#endregion // IEnumerable.GetEnumerator()

		#region ToString

		/// <summary>
		/// Returns the display text
		/// </summary>
		/// <returns>The display text.</returns>
		public override string ToString()
		{
			return string.Format("Count = {0}", _rules.Count);
		} 

		#endregion // ToString 

		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		#region Count

		/// <summary>
		/// Gets the number of <see cref="SyntaxRule"/> instances contained in the collection.
		/// </summary>
		public int Count
		{
			get { return _rules.Count; }
		}
		#endregion //Count
	 
		#region this[int index]
		/// <summary>
		/// Gets the <see cref="SyntaxRule"/> at the specified zero-based index in the collection.
		/// </summary>
		/// <param name="index">The zero-based index of the rule to get.</param>
		/// <returns>The <see cref="SyntaxRule"/> at the specified zero-based index in the collection.</returns>
		public SyntaxRule this[int index]
		{
			get { return _rules[index]; }
		} 
		#endregion // this[int index]

		#endregion // Public Properties

		#region Internal Properties

		#region Parent

		internal SyntaxRulesOwnerBase Parent
		{
			get { return _parent; }
		} 
		#endregion //Parent

		#endregion // Internal Properties 
        
		#endregion // Properties
    
		#region Methods

		#region Public Methods

		#region Add

		/// <summary>
		/// Adds a rule to the end of the collection.
		/// </summary>
		/// <param name="rule">The rule to be added to the end of the collection.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><b>Value</b> is null.</para>
		/// </exception>
		public void Add(SyntaxRule rule)
		{
			// Null is rejected before ownership is checked, because VerifyNotOwned runs on the
			// rule itself.
			Utilities.VerifyNotNull(rule, "rule");

			// A rule can belong to only one owner; adding a rule that already has a parent throws
			// here rather than sharing it between two trees.
			rule.VerifyNotOwned();
			this.AddInternal(rule);
		} 
		#endregion //Add 

		#region Clear
		/// <summary>
		/// Removes all rules from the collection.
		/// </summary>
		public void Clear()
		{
			// raise this before we clear the rules so they can perform
			// any cleanup operations based upon their assigned parent.
			this.OnCollectionChanging(verify: true);

			// Each rule is told it was removed while it is still in the list, so it can clean up
			// using its assigned parent.
			foreach (SyntaxRule rule in this)
				rule.OnRemovedFromParent();

			_rules.Clear();
		} 
		#endregion //Clear 

		#region IndexOf

		/// <summary>
		/// Determines the index of a rule in the collection.
		/// </summary>
		/// <param name="rule">The rule to be located in the collection.</param>
		/// <returns>The index of rule if found in the colleciton; otherwise, −1.</returns>
		/// <exception cref="ArgumentNullException">
		/// <para><b>Value</b> is null.</para>
		/// </exception>
		public int IndexOf(SyntaxRule rule)
		{
			Utilities.VerifyNotNull(rule, "rule");

			return _rules.IndexOf(rule);
		} 
		#endregion // IndexOf

		#region Remove

		/// <summary>
		/// Removes the first occurrence of a specific rule from the collection.
		/// </summary>
		/// <param name="rule">The rule to be removed.</param>
		/// <returns>
		/// True if rule is successfully removed; otherwise, false.  This method also returns false
		/// if rule was not found in the collection.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <para><b>Value</b> is null.</para>
		/// </exception>
		public bool Remove(SyntaxRule rule)
		{
			Utilities.VerifyNotNull(rule, "rule");

			// raise this event before we attempt to remove the rule so
			// they have an opportunity to throw if the collection owner
			// is immutable.
			this.OnCollectionChanging(verify: true);

			// A rule that is not present leaves the collection unchanged and is not notified.
			if (false == _rules.Remove(rule))
				return false;

			// raise this event after we removed the event so they can perform
			// any cleanup operations based upon their assigned parent.
			rule.OnRemovedFromParent();

			return true;
		} 
		#endregion // Remove

		#region RemoveAt

		/// <summary>
		/// Removes the rule at the specified zero-based index.
		/// </summary>
		/// <param name="index">The index of the rule to be removed.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para><b>index</b> is larger then or equal to <see cref="Count"/> or less than 0.</para>
		/// </exception>
		public void RemoveAt(int index)
		{
			// The index is checked before the mutability check, so an out-of-range index throws
			// ArgumentOutOfRangeException even on an immutable owner.
			if (index < 0 || this.Count <= index)
				throw new ArgumentOutOfRangeException("index");

			// raise this event before we attempt to remove the rule so
			// they have an opportunity to throw if the collection owner
			// is immutable.
			this.OnCollectionChanging(verify: true);

			// The rule is read before RemoveAt so it can still be notified after it leaves the
			// list.
			SyntaxRule rule = _rules[index];
			_rules.RemoveAt(index);

			// raise this event after we removed the event so they can perform
			// any cleanup operations based upon their assigned parent.
			rule.OnRemovedFromParent();
		}
		#endregion // RemoveAt 

		#endregion // Public Methods

		#region Internal Methods

		#region AddInternal

		/// <summary>
		/// Passing verify as false skips the owner's mutability check; the public Add always
		/// verifies.
		/// </summary>
		internal void AddInternal(SyntaxRule rule, bool verify = true)
		{
			// raise this event before we attempt to add the rule so
			// they have an opportunity to throw if the collection owner
			// is immutable.
			this.OnCollectionChanging(verify);

			_rules.Add(rule);

			// raise this event after we added the rule so they can perform
			// any setup operations based upon their assigned parent.
			rule.OnAddedToParent(this.Parent);
		}
		#endregion //AddInternal

		#region OnCollectionChanging

		/// <summary>
		/// With verify false this does nothing, which lets internal code build rules under owners
		/// that would otherwise refuse changes.
		/// </summary>
		internal void OnCollectionChanging(bool verify = true)
		{
			if (verify)
				this._parent.VerifyIsMutable();
		}
		#endregion //OnCollectionChanging
    
		#endregion // Internal Methods     

		#endregion // Methods
	}
}

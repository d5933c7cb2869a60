/*
 * Keeps an observable list of integer indices without duplicates: inserting a value already
 * present is silently skipped, so adding 3, 1, 3 leaves [3, 1].
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a collection of slice indices.
	/// </summary>
	[System.Runtime.CompilerServices.TSWidget]
	public class IndexCollection : ObservableCollection<int>
	{
		protected override void InsertItem(int index, int item)
		{
			if (!this.Contains(item))
			{
				base.InsertItem(index, item);
			}
		}

		protected override void SetItem(int index, int item)
		{
			if (this.Contains(item))
			{
				// Removing the existing copy first lets the overriding InsertItem pass its
				// Contains check and place the value at the index.
				this.Remove(item);
				this.InsertItem(index, item);
			}
			else
			{
				base.SetItem(index, item);
			}
		}
	}
}

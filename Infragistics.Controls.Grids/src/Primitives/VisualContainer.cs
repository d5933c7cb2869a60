using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Media;



namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// A very light weight container that can display (and clean up) wrapped Visual elements.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This class takes a few liberties with the normailly restrictive <see cref="System.Windows.Media.VisualCollection" /> contract.
	/// In order to minimize unecessary clean up and instantiation costs it provides a more general purpose, less conservative 
	/// approach to updating the inner Visual collection.
	/// </para>
	/// <para class="note">
	/// <b>Note:</b> There are actually no <see cref="UIElement">UIElements</see> allocated by this container.  It really just 
	/// a wrapper around <see cref="Visual" /> objects.
	/// </para>
	/// </remarks>
	internal class VisualContainer : FrameworkElement
	{
		/// <summary>
		/// Refers to the nested VisualCollection below, which shadows the System.Windows.Media type
		/// of the same name inside this class.
		/// </summary>
		private VisualCollection _visuals;
public VisualContainer( )
{
	this._visuals = new VisualCollection(this);
}




protected override int VisualChildrenCount
{
	get { return this._visuals.Count; }
}

protected override Visual GetVisualChild(int index)
{
	return this._visuals[index];
}

internal VisualCollection Visuals
{
	get { return this._visuals; }
}

#region Nested Classes

	internal class VisualCollection : Collection<Visual>
	{
		#region Members

		private VisualContainer _parent;
		private static readonly MethodInfo _invalidateZOrder;

		#endregion //Members

		#region Constructor

		/// <summary>
		/// Runs once for the type. GetMethod returns null rather than throwing when no such method
		/// exists, which sends Swap down its disconnect/reconnect path. The catch covers other
		/// reflection failures.
		/// </summary>
		static VisualCollection( )
		{
			try
			{
				// Grab the internal method that will force the underlying structures to properly z-order sibling
				// Visual objects when we detect those elements are being updated (i.e. Swapped)
				_invalidateZOrder = typeof(Visual).GetMethod("InvalidateZOrder", BindingFlags.NonPublic | BindingFlags.Instance);
			}
			catch (Exception) { } // Ignore missing method
		}

		internal VisualCollection(VisualContainer parent)
		{
			_parent = parent;
		}

		#endregion //Constructor

		#region Base Class Overrides

		protected override void ClearItems()
		{
			// NOTE: The MSDN docs say I should remove the items from collection as I remove them
			//       from the parent container, but we don't need to do that with cached containers
			//       and it also avoids some unecessary allocations and churn.
			for (int i = this.Count - 1; i >= 0; i--)
			{
				// Slots are emptied from the end before each visual is disconnected.
				// DisconnectChild skips slots that were already null.
				Visual v = this.Items[i];
				this.Items[i] = null;
				this.DisconnectChild(v);
			}

            // Since we've already removed everything - just call clear on the base collection object
			this.Items.Clear();
		}

		protected override void InsertItem(int index, Visual item)
		{
			this.Items.Insert(index, item);
			ConnectChild(item);
		}

		protected override void RemoveItem(int index)
		{
			Visual visual = this[index];
			this.Items.RemoveAt(index);
			DisconnectChild(visual);
		}

		protected override void SetItem(int index, Visual item)
		{
			// We are actually allowing the empty slots in the collection that are created by 
			// swapping Visual references out.  We won't do this as often as the base class 
			// does in its implementation, this will allow for more flexibility in client consumption.
			// The downside of this is that we will have Visual elements abandonded in the base structure.
			Visual oldValue = this[index];

			// This is a reference comparison, so assigning a visual to the slot it already holds
			// does nothing and it is not removed and re-added as a visual child. Null may be
			// stored, because ConnectChild and DisconnectChild skip null.
			if (oldValue != item)
			{
				this.Items[index] = item;
				DisconnectChild(oldValue);
				ConnectChild(item);
			}
		}

		#endregion //Base Class Overrides

		#region Connect/Disconnect

		private void ConnectChild(Visual visual)
		{
			if (visual != null)
				_parent.AddVisualChild(visual);
		}

		private void DisconnectChild(Visual visual)
		{
			if (visual != null)
				_parent.RemoveVisualChild(visual);
		}

		#endregion //Connect/Disconnect

		#region Public Methods

		/// <summary>
		/// A negative start or count is ignored without error. Removal runs from the last index
		/// down, so earlier targets keep their positions. A range past Count throws from RemoveAt.
		/// </summary>
		public void RemoveRange(int start, int count)
		{
			if (start >= 0 &&
				count >= 0)
			{
				for (int i = count - 1; i >= 0; i--)
					this.RemoveAt(i + start);
			}
		}

		/// <summary>
		/// Only the list slots are exchanged. When the reflected method is available, neither
		/// visual is removed from the parent.
		/// </summary>
		public void Swap(int index1, int index2)
		{
			Visual item1 = this[index1];
			Visual item2 = this[index2];

			this.Items[index1] = item2;
			this.Items[index2] = item1;

			if (_invalidateZOrder != null)
			{
				_invalidateZOrder.Invoke(_parent, null);
			}
			else
			{
				// Behind the scenes the sorting of sibling visuals is maintained
				// in a sorted collection.  Simple matter of disconnecting and then reconnecting
				// the child visuals to get them in the proper relative order again.
				this.DisconnectChild(item1);
				this.DisconnectChild(item2);
				this.ConnectChild(item1);
				this.ConnectChild(item2);
			}
		}

		#endregion //Public Methods
	}

	#endregion //Nested Classes
	}
}

/*
 * Uses reflection, once per process, to find a non-public storage property on
 * ItemsControlAutomationPeer and that storage's Remove(object) method. OnItemRemoved then uses
 * them to drop a removed item's entry from the ItemsControl's peer. If either member is not found,
 * or any later reflective call throws, the helper switches itself off and OnItemRemoved does
 * nothing.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Reflection;

namespace Infragistics.AutomationPeers
{
	/// <summary>
	/// Removes cached item automation peers of an <see cref="ItemsControl"/> when items are removed.
	/// </summary>
	internal static class ItemsControlPeerHelper
	{
		private static PropertyInfo _weakRefStorageProp;
		private static bool _canAccessWeakRefStorage;
		private static MethodInfo _removeMethod;

		static ItemsControlPeerHelper()
		{
			Type itemsControlPeerType = typeof(ItemsControlAutomationPeer);

			try
			{
				_weakRefStorageProp = itemsControlPeerType.GetProperty("WeakRefElementProxyStorage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);


				if (_weakRefStorageProp != null)
					_removeMethod = _weakRefStorageProp.PropertyType.GetMethod("Remove", new Type[] { typeof(object) });
				else
					_removeMethod = null;

				// Both members must resolve. A missing property leaves _removeMethod null and this
				// flag false.
				_canAccessWeakRefStorage = null != _weakRefStorageProp 
					&& null != _removeMethod;
			}
			catch
			{
			}
		}

		internal static void OnItemRemoved(ItemsControl itemsControl, object item)
		{
			if (_canAccessWeakRefStorage)
			{
				// FromElement gives no peer until automation has created one for the control, so
				// then there is nothing to remove.
				ItemsControlAutomationPeer peer = UIElementAutomationPeer.FromElement(itemsControl) as ItemsControlAutomationPeer;
				if (null != peer)
				{
					try
					{
						object weakReferenceStorage = _weakRefStorageProp.GetValue(peer, null);


						if (null != weakReferenceStorage)
						{
							_removeMethod.Invoke(weakReferenceStorage, new object[] { item });

							// Children are invalidated only after an entry was actually removed
							// from existing storage.
							AutomationPeerHelper.InvalidateChildren(peer);
						}
					}
					catch
					{
						// One failure disables the reflective path for every later call, not just
						// this one.
						_canAccessWeakRefStorage = false;
					}
				}
			}
		}

	}



}

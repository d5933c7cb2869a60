/*
 * Groups property-change listeners under string keys, so a change can be raised for one key or for
 * every key. Each dictionary value is whatever ListenerListEx.Add or Remove returned, and it is
 * passed back to them as is. A key is dropped once Remove returns null. The style variant also
 * keeps a separate, unkeyed set of default-style listeners, which NotifyAll reaches after the
 * keyed ones.
 */
using System.Linq;
using Infragistics.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
	internal class KeyedListenersManger
	{
		internal void AddListener(string key, IPropertyChangeListener listener, bool useWeakReference)
		{
			// we don't track items w/o a key - they will never get called out
			if (string.IsNullOrEmpty(key))
				return;

			object listeners;
			this._listeners.TryGetValue(key, out listeners);

			// For a new key, TryGetValue leaves listeners null. The result of Add is stored back
			// because it may be a different object.
			this._listeners[key] = ListenerListEx.Add(listeners, listener, useWeakReference);
		}

		internal virtual void NotifyAll(object sender, string property, object extraInfo)
		{
			// The values are copied to an array first, so listeners added or removed during
			// notification don't change the dictionary being enumerated.
			foreach (var listeners in this._listeners.Values.ToArray())
			{
				ListenerListEx.RaisePropertyChanged(listeners, this, property, extraInfo);
			}
		}

		internal void Notify(string key, object sender, string property, object extraInfo)
		{
			object listeners;
			if (this._listeners.TryGetValue(key, out listeners) && null != listeners)
				ListenerListEx.RaisePropertyChanged(listeners, this, property, extraInfo);
		}

		internal void RemoveListener(string key, IPropertyChangeListener listener)
		{
			// we don't track items w/o a key
			if (string.IsNullOrEmpty(key))
				return;

			object listeners;
			if (this._listeners.TryGetValue(key, out listeners))
			{
				var newListeners = ListenerListEx.Remove(listeners, listener);

				// A null result means no listeners are left, so the key is removed. Otherwise the
				// entry is rewritten only when Remove returned a different object.
				if (null == newListeners)
					this._listeners.Remove(key);
				else if (listeners != newListeners)
					this._listeners[key] = newListeners;
			}
		}

		private Dictionary<string, object> _listeners = new Dictionary<string, object>();
	}

	internal class ListInfoListenersManager : KeyedListenersManger
	{
	}

	internal class StyleListenersManager : KeyedListenersManger
	{
		private object _defaultStyleListeners;

		internal override void NotifyAll(object sender, string property, object extraInfo)
		{
			base.NotifyAll(sender, property, extraInfo);

			this.NotifyDefaultStyleManagers(sender, property, extraInfo);
		}

		internal void AddDefaultStyleListener(IPropertyChangeListener listener, bool useWeakReference)
		{
			this._defaultStyleListeners = ListenerListEx.Add(this._defaultStyleListeners, listener, useWeakReference);
		}

		internal void RemoveDefaultStyleListener(IPropertyChangeListener listener)
		{
			this._defaultStyleListeners = ListenerListEx.Remove(this._defaultStyleListeners, listener);
		}

		internal void NotifyDefaultStyleManagers(object sender, string property, object extraInfo)
		{
			if (this._defaultStyleListeners != null)
				ListenerListEx.RaisePropertyChanged(this._defaultStyleListeners, this, property, extraInfo);
		}
	}
}

/*
 * Keeps one property's value for each item in a weak dictionary, so items can carry values without
 * a field of their own. Reads fall back to a fixed default or to a factory-made value. Writes drop
 * entries that equal the default, and each write that changes the effective value notifies the
 * listeners kept by the base class. The non-generic IPropertyStore members cast their arguments
 * and forward to the typed ones.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows;

using Infragistics.Collections;


#endregion 

namespace Infragistics
{
#region DictionaryPropertyStore
internal class DictionaryPropertyStore<TItem, TValue> : SupportValueChangeNotificationsImpl<TItem>, IPropertyStore<TItem, TValue>, IPropertyStore
{
    #region Member Vars


    private readonly WeakDictionary<TItem, TValue>  _values;
    private readonly IEqualityComparer<TValue>      _equalityComparer;
    private readonly IDefaultValueFactory           _defaultValueFactory;
	private readonly TValue							_defaultValue;
	private readonly bool							_hasDefaultValue;


    #endregion // Member Vars

    #region Constructor
    public DictionaryPropertyStore( IDefaultValueFactory defaultValueFactory = null, TValue defaultValue = default(TValue) )
	{
        _values = new WeakDictionary<TItem, TValue>(true, false );
        _defaultValueFactory = defaultValueFactory;
        _equalityComparer = EqualityComparer<TValue>.Default;
		_defaultValue = defaultValue;
		// Only a default that differs from default(TValue) counts as configured; passing 0 for an
		// int store leaves _hasDefaultValue false, so GetValue turns to the factory, if one is
		// given.
		_hasDefaultValue = false == _equalityComparer.Equals(default(TValue), defaultValue);
	} 
    #endregion // Constructor

    #region IPropertyStore<TItem, TValue> Members

	public virtual TValue GetValue( TItem item )
	{
        TValue result;
        if ( false == _values.TryGetValue(item, out result) )
		{
			if ( _hasDefaultValue )
			{
				result = _defaultValue;
			}
			else if ( null != _defaultValueFactory )
			{
                // The factory result is stored, so it is created once per item and HasValue
                // reports true after this first read.
                _values[item] = result = (TValue)_defaultValueFactory.CreateDefaultValue(item);
			}
		}

		// With no entry, no configured default and no factory, this is default(TValue).
		return result;
	}

	public virtual void SetValue( TItem item, TValue newValue )
	{
        TValue oldValue;
        if ( false == _values.TryGetValue(item, out oldValue) )
            oldValue = _defaultValue;

        // Compares against what is stored. An absent entry counts as the configured default.
        bool isDirtyChange = false == _equalityComparer.Equals(oldValue, newValue);

        // A value equal to the default is not stored, so HasValue is false for it, unless a
        // factory would otherwise replace it on the next read.
        if (_equalityComparer.Equals(newValue, _defaultValue) && ( _hasDefaultValue || null == _defaultValueFactory ))
        {
            _values.Remove(item);
        }
        else
        {
            _values[item] = newValue;
        }

		if ( isDirtyChange )
		{
			this.NotifyPropertyChangeListeners(item);  
		}
	}

	public virtual bool HasValue( TItem item )
	{
		return _values.ContainsKey(item);
	}

    public void Compact()
    {
        if ( null != _values )
            _values.Compact(true);
    }

    #endregion IPropertyStore<TItem, TValue> Members

#region IPropertyStore Members

    object IPropertyStore.GetValue( object item )
    {
        return this.GetValue((TItem)item);
    }

    void IPropertyStore.SetValue( object item, object newValue )
    {
        // A null argument becomes default(TValue), so for value types it is treated like writing
        // the default.
        this.SetValue((TItem)item, null == newValue ? default(TValue) : (TValue)newValue);
    }

    bool IPropertyStore.HasValue( object item )
    {
        return this.HasValue((TItem)item);
    }

#endregion IPropertyStore Members

}
#endregion // DictionaryPropertyStore
}

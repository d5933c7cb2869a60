using System;
using Infragistics;

namespace Infragistics.Controls.Schedules
{
	#region DictionaryPropertyStoreWithDefaultValue<TItem, TValue>

	/// <summary>
	/// An <see cref="IPropertyStore{TItem,TValue}"/> that uses internal references to store property values adding optional support for default values through factories.
	/// </summary>
	/// <typeparam name="TItem">Type of item to store values for.</typeparam>
	/// <typeparam name="TValue">Type of value stored for each item.</typeparam>
	internal class DictionaryPropertyStoreWithDefaultValue<TItem, TValue> : DictionaryPropertyStore<TItem, TValue>
	{
		#region CreateDefaultValueFactory

		/// <summary>
		/// Returns a default value factory which will use the default value provided when getting a value from the store.
		/// </summary>
		/// <param name="defaultValue">Specified default value to be used by storage when an item is not tracked or when an item that is being tracked doesn't have a value set for this property and a delegate isn't used.</param>
		/// <returns>A <seealso cref="Infragistics.StoragePropsInfo.DefaultValueFactory{TItem, TValue}"/>.</returns>
		static StoragePropsInfo.DefaultValueFactory<TItem, TValue> CreateDefaultValueFactory(TValue defaultValue)
		{
			// The factory ignores the item and always returns the same captured value.
			return new StoragePropsInfo.DefaultValueFactory<TItem, TValue>(i => defaultValue);
		}
		#endregion // CreateDefaultValueFactory

		#region HasValue
		/// <summary>
		/// Always true because a default value stands in for any item that has no stored value.
		/// </summary>
		public override bool HasValue(TItem item)
		{
			// the static call back will always provide a value if one exists
			return true;
		}
		#endregion // HasValue
	}

	#endregion // DictionaryPropertyStoreWithDefaultValue<TItem, TValue>
}

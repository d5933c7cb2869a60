using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls
{
    /// <summary>
    /// Provides information about a component that hosts an ItemsControl within its Control parts
    /// </summary>
    /// <typeparam name="T">The type of the containers.</typeparam>
    internal interface IItemContainerHost<T>
	{
		/// <summary>
		/// Determines if an item is its own container. 
		/// </summary>
		/// <param name="item">The item to check</param>
		/// <returns>Returns true if the item is its own container otherwise false is returned.</returns>
		bool IsItemItsOwnContainer(object item);

		/// <summary>
		/// Gets a new container that may be used to create a visual representation of the item
		/// </summary>
		/// <param name="item">The item to create the container for</param>
		/// <returns>Returns a new instance of type T which is acting as a container for the item.</returns>
		T GetContainerForItem(object item);

		/// <summary>
		/// Invoked after a new container has been added to visually representent the item
		/// </summary>
		/// <param name="item">The item associated with the container.</param>
		/// <param name="container">The container which has been added.</param>
		void OnContainerAdded(object item, T container);

		/// <summary>
		/// Invoked after a container has been removed from the set which visually represent the item
		/// </summary>
		/// <param name="item">The item associated with the container.</param>
		/// <param name="container">The container which has been removed.</param>
		void OnContainerRemoved(object item, T container);
	}

    /// <summary>
    /// Notifies a host when the panel that holds its containers changes, so the host can react to
    /// the new panel.
    /// </summary>
    internal interface IItemContainerPanelChanged
    {
        void OnPanelChanged(Panel panel);
    }
}

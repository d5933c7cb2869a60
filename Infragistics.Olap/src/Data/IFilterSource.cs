using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Infragistics.Olap.Core.Data;

namespace Infragistics.Olap.Data
{
	/// <summary>
	/// Must be implemented by the providers 
	/// to have the functionality for query generation support.
	/// </summary>
	public interface IFilterSource : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the view model.
		/// </summary>
		IOlapViewModel ViewModel { get; }

		/// <summary>
		/// Returns the underlying cube member.
		/// </summary>
		IMember Member { get; }

        /// <summary>
        /// Gets or sets whether the current members is filtered member.
        /// </summary>
        bool? IsSelected { get; set; }

        /// <summary>
        /// Returns whether the current member is the source of changes to the viewmodel.
        /// </summary>
        bool IsChangeSource { get; }

        /// <summary>
        /// Gets or sets whether the current member should be excluded as a source member in NotBetween queries.
        /// </summary>
        bool IsReferenceExcluded { get; set; }

		/// <summary>
		/// Gets the FilterSource's listeners.
		/// </summary>
		IList<Object> FilterSourceListeners { get; }
		
        /// <summary>
        /// Listeners are tracked in FilterSourceListeners.
        /// </summary>
        void AddFilterSourceListener(Object listener);
        void RemoveFilterSourceListener(Object listener);

	}
}

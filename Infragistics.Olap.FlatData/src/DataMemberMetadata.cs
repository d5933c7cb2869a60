/*
 * Tracks the data rows attached to one member and keeps a running count of the rows that are not
 * excluded, which it exposes as SelectedItemsCount. Rows are added through AddDataRow and removed
 * through RemoveDataRow. A change to a row's exclusion flag must be reported through
 * DataRowIsExcludedChanged so the count stays correct. The list of non-excluded rows is built
 * lazily and discarded whenever a row leaves it. Listeners are told of count changes only when
 * NotifySelectedItemsCountChanged is called, and no mutator calls it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics.Olap.Data;

namespace Infragistics.Olap.FlatData
{
	public class DataMemberMetadata
	{
		private ObservableCollection<DataRowMetadata>	_metadataItems;
		private IList<DataRowMetadata>					_relevantItems;
		private int										_relevantItemsCount;

		public DataMemberMetadata(IMember member)
		{
			Member = member;

			_metadataItems = new ObservableCollection<DataRowMetadata>();
			// Callers see the rows read-only, and only this class changes them.
			MetadataItems = new ReadOnlyObservableCollection<DataRowMetadata>(_metadataItems);
		}

		public event EventHandler<EventArgs> SelectedItemsCountChanged;

		public IMember Member { get; private set; }
		public IFilterSource FilterSource { get; set; }
		public int MemberUniqueId { get { return Member.UniqueId; } }
		public string MemberUniqueName { get { return ((IOlapElement)Member).UniqueName; } }
		public int SelectedItemsCount { get { return _relevantItemsCount; } }
		public ReadOnlyObservableCollection<DataRowMetadata> MetadataItems { get; private set; }

		public IList<DataRowMetadata> RelevantMetadataItems
		{
			get
			{
				// The list is rebuilt from all rows after a change has cleared it. For example, if
				// one of three included rows becomes excluded, the next read yields a new list of
				// two.
				if (_relevantItems == null)
					_relevantItems = _metadataItems.Where(mi => !mi.IsExcluded).ToList();

				return _relevantItems;
			}
		}

		public void AddDataRow(DataRowMetadata dataRowMetadata)
		{
			_metadataItems.Add(dataRowMetadata);
			if (dataRowMetadata.IsExcluded)
			{
				_relevantItems = null;
			}
			else
			{
				if (_relevantItems != null)
					_relevantItems.Add(dataRowMetadata);

				_relevantItemsCount++;
			}
		}

		public bool RemoveDataRow(DataRowMetadata dataRowMetadata)
		{
			// The count follows the row's current flag, so a change to that flag must already have
			// been reported before removal.
			if (!dataRowMetadata.IsExcluded)
			{
				_relevantItems = null;
				_relevantItemsCount--;
			}
			else
			{
				_relevantItems = null;
			}

			if (_metadataItems.Remove(dataRowMetadata))
				return true;

			return false;
		}

		internal void DataRowIsExcludedChanged(DataRowMetadata dataRowMetadata)
		{
			if (dataRowMetadata.IsExcluded)
			{
				_relevantItems = null;
				_relevantItemsCount--;
			}
			else
			{
				if (_relevantItems != null)
					_relevantItems.Add(dataRowMetadata);

				_relevantItemsCount++;
			}
		}

		internal void NotifySelectedItemsCountChanged()
		{
			if (SelectedItemsCountChanged != null)
				SelectedItemsCountChanged(this, EventArgs.Empty);
		}
	}
}

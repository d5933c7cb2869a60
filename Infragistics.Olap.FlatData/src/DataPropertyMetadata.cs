/*
 * Keeps a growable array of member ids in which only the first _size slots are live; MemberIds
 * returns the whole backing array, unused slots included.
 */
using System;

namespace Infragistics.Olap.FlatData
{
	public class DataPropertyMetadata
	{
		private int[]   _ids;
		private int		_size;

		public DataPropertyMetadata(int capacity)
		{
			_ids = new int[capacity];
		}

		public int[] MemberIds
		{
			get
			{
				return _ids;
			}
		}

		public bool ContainsMemberId(int id)
		{
			// Searches only the live slots with a binary search, so ids must have been added in
			// ascending order.
			return Array.BinarySearch(_ids, 0, _size, id, null) >= 0;
		}

		internal void AddMemberId(int id)
		{
			if (_ids.Length == _size)
				EnsureCapacity(_size + 1);
			_ids[_size++] = id;
		}

		internal void RemoveMember(int id)
		{
			int idx = Array.IndexOf(_ids, id, 0, _size);

			_size--;
			// Shifts later ids left by one. For example, removing 2 from [1,2,3] gives [1,3] and
			// zeroes the old last slot.
			Array.Copy(_ids, idx + 1, _ids, idx, _size - idx);
			_ids[_size] = 0;
		}

		/// <summary>
		/// Trims internal array to specified length
		/// </summary>
		public void TrimToSize(int length)
		{
			int[] newArr = new int[length];
			_size = Math.Min(length, _size);
			Array.Copy(_ids, 0, newArr, 0, _size);
			_ids = newArr;
		}

		private void EnsureCapacity(int capacity)
		{
			int[] newArr = new int[capacity];
			Array.Copy(_ids, 0, newArr, 0, _size);
			_ids = newArr;
		}
    }
}

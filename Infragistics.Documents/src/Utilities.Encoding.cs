using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Documents
{
	internal static partial class Utilities
	{
		/// <summary>
		/// An IEqualityComparer for HashSets so that they can be stored in a HashSet and be compared
		/// for equality.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		public class HashSetEqualityComparer<T> : IEqualityComparer<HashSet<T>>
		{
			bool IEqualityComparer<HashSet<T>>.Equals(HashSet<T> x, HashSet<T> y)
			{
				// Two sets are equal when they hold the same elements, whatever their order or
				// comparer.
				return x.SetEquals(y);
			}

			/// <summary>
			/// This hash does not depend on enumeration order, so two sets with equal contents
			/// get the same hash.
			/// </summary>
			int IEqualityComparer<HashSet<T>>.GetHashCode(HashSet<T> set)
			{
				// this is being called MANY times, so the hashcode is kept cheap to compute:
				// HashSets being compared will mostly be small,
				// so just combining the element hashes with XOR will do
				int hash = 0;
				foreach (var item in set)
					hash ^= item.GetHashCode();

				return hash;
			}
		} 

		/// <summary>
		/// An IEqualityComparer that will always compare instances for reference equality. This can be used
		/// in dictionaries or hashsets to compare each instance as an individual reference.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		public sealed class ReferenceEqualsComparer<T> :
			IEqualityComparer<T> where T : class
		{
			/// <summary>
			/// A shared <see cref="ReferenceEqualsComparer{T}"/> instance .
			/// </summary>
			public static readonly ReferenceEqualsComparer<T> Instance =
				new ReferenceEqualsComparer<T>();

			private ReferenceEqualsComparer()
			{
			}

			bool IEqualityComparer<T>.Equals(T x, T y)
			{
				// The casts to object make this a reference comparison, even when T overloads ==.
				return (object)x == (object)y;
			}

			int IEqualityComparer<T>.GetHashCode(T obj)
			{
				// A null key hashes to 0 so that null can still be looked up.
				if ((object)obj == null)
					return 0;

				// return the reference hashcode
				return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
			}
		}

		#region Item Container Extensions

		/// <summary>
		/// Determines whether the specified collection contains duplicate items.
		/// </summary>
		/// <typeparam name="TItem">The type of item in the collection.</typeparam>
		/// <typeparam name="TKey">The type of lookup key.</typeparam>
		/// <param name="items"></param>
		/// <param name="selector">The selector to use as a key selector.</param>
		/// <returns><c>true</c> if the specified collection has duplicates; otherwise, <c>false</c>.</returns>
		public static bool HasDuplicates<TItem, TKey>(this IEnumerable<TItem> items, Func<TItem, TKey> selector)
		{
			// A null sequence counts as having no duplicates.
			if (items == null)
				return false;

			var set = new HashSet<TKey>();
			foreach (var item in items)
			{
				// The method stops at the first repeated key, so the rest of the sequence is not
				// enumerated and the selector is not run on it.
				if (false == set.Add(selector(item)))
					return true;
			}

			return false;
		} 
		#endregion // Item Container Extensions

		#region Encoding/Decoding

		#region List<T>

		#region Encode
		/// <summary>
		/// Encodes the given <c>bool</c> value into the data list.
		/// </summary>
		/// <param name="dataList">The data list to place the data in.</param>
		/// <param name="value">The value to encode.</param>
		public static void Encode(this List<byte> dataList, bool value)
		{
			// Booleans are stored as one byte, 1 or 0; DecodeBool treats any non-zero byte as
			// true.
			dataList.Add((byte)(value ? 1 : 0));
		}

		/// <summary>
		/// Encodes the given <c>byte</c> value into the data list.
		/// </summary>
		/// <param name="dataList">The data list to place the data in.</param>
		/// <param name="value">The value to encode.</param>
		public static void Encode(this List<byte> dataList, byte value)
		{
			dataList.Add(value);
		}

		/// <summary>
		/// Encodes the given <c>char</c> value into the data list.
		/// </summary>
		/// <param name="dataList">The data list to place the data in.</param>
		/// <param name="value">The value to encode.</param>
		public static void Encode(this List<byte> dataList, char value)
		{
			// Multi-byte values use BitConverter's machine byte order, and the matching Decode
			// method must read them back in the same order.
			var valueBytes = BitConverter.GetBytes(value);
			for (int i = 0; i < valueBytes.Length; i++)
			{
				dataList.Add(valueBytes[i]);
			}
		}

		/// <summary>
		/// Encodes the given <c>short</c> value into the data list.
		/// </summary>
		/// <param name="dataList">The data list to place the data in.</param>
		/// <param name="value">The value to encode.</param>
		public static void Encode(this List<byte> dataList, short value)
		{
			var valueBytes = BitConverter.GetBytes(value);
			for (int i = 0; i < valueBytes.Length; i++)
			{
				dataList.Add(valueBytes[i]);
			}
		}

		/// <summary>
		/// Encodes the given <c>int</c> value into the data list.
		/// </summary>
		/// <param name="dataList">The data list to place the data in.</param>
		/// <param name="value">The value to encode.</param>
		public static void Encode(this List<byte> dataList, int value)
		{
			var valueBytes = BitConverter.GetBytes(value);
			for (int i = 0; i < valueBytes.Length; i++)
			{
				dataList.Add(valueBytes[i]);
			}
		}

		/// <summary>
		/// Encodes the given <c>ushort</c> value into the data list.
		/// </summary>
		/// <param name="dataList">The data list to place the data in.</param>
		/// <param name="value">The value to encode.</param>
		public static void Encode(this List<byte> dataList, ushort value)
		{
			var valueBytes = BitConverter.GetBytes(value);
			for (int i = 0; i < valueBytes.Length; i++)
			{
				dataList.Add(valueBytes[i]);
			}
		}


		/// <summary>
		/// Encodes the given <c>CharacterRange</c> value into the data list.
		/// </summary>
		/// <param name="dataList">The data list to place the data in.</param>
		/// <param name="value">The value to encode.</param>
		public static void Encode(this List<byte> dataList, Lexing.CharacterRange value)
		{
			// The First char is written before the Last char; DecodeCharacterRange reads them back
			// in that order, 4 bytes in total.
			Encode(dataList, value.First);
			Encode(dataList, value.Last);
		}
		#endregion // Encode

		#endregion // List<T>

		#region Decoding

		/// <summary>
		/// Decodes a <c>bool</c> value from the byte array at the given index and increments that index.
		/// </summary>
		/// <param name="data">The byte array containing the value to decode.</param>
		/// <param name="dataIndex">The current index into the array at which the value resides.</param>
		/// <returns>The value that was decoded.</returns>
		public static bool DecodeBool(this byte[] data, ref int dataIndex)
		{
			// The index moves on by one byte, matching the single byte written by Encode.
			var returnValue = data[dataIndex++] != 0;

			return returnValue;
		}
		
		/// <summary>
		/// Decodes a <c>byte</c> value from the byte array at the given index and increments that index.
		/// </summary>
		/// <param name="data">The byte array containing the value to decode.</param>
		/// <param name="dataIndex">The current index into the array at which the value resides.</param>
		/// <returns>The value that was decoded.</returns>
		public static byte DecodeByte(this byte[] data, ref int dataIndex)
		{
			var returnValue = data[dataIndex++];

			return returnValue;
		}
		
		/// <summary>
		/// Decodes a <c>char</c> value from the byte array at the given index and increments that index.
		/// </summary>
		/// <param name="data">The byte array containing the value to decode.</param>
		/// <param name="dataIndex">The current index into the array at which the value resides.</param>
		/// <returns>The value that was decoded.</returns>
		public static char DecodeChar(this byte[] data, ref int dataIndex)
		{
			char returnValue = BitConverter.ToChar(data, dataIndex);
			// The index moves past the 2 bytes just read, so the next decode starts at the next
			// value.
			dataIndex += sizeof(char);
			return returnValue;
		}
		
		/// <summary>
		/// Decodes a <c>CharacterRange</c> value from the byte array at the given index and increments that index.
		/// </summary>
		/// <param name="data">The byte array containing the value to decode.</param>
		/// <param name="dataIndex">The current index into the array at which the value resides.</param>
		/// <returns>The value that was decoded.</returns>
		public static Lexing.CharacterRange DecodeCharacterRange(this byte[] data, ref int dataIndex)
		{
			char first = data.DecodeChar(ref dataIndex);
			char last = data.DecodeChar(ref dataIndex);
			var returnValue = new Lexing.CharacterRange(first, last);

			return returnValue;
		}
		
		/// <summary>
		/// Decodes a <c>short</c> value from the byte array at the given index and increments that index.
		/// </summary>
		/// <param name="data">The byte array containing the value to decode.</param>
		/// <param name="dataIndex">The current index into the array at which the value resides.</param>
		/// <returns>The value that was decoded.</returns>
		public static short DecodeInt16(this byte[] data, ref int dataIndex)
		{
			short returnValue = BitConverter.ToInt16(data, dataIndex);
			dataIndex += sizeof(short);
			return returnValue;
		}

		/// <summary>
		/// Decodes a <c>ushort</c> value from the byte array at the given index and increments that index.
		/// </summary>
		/// <param name="data">The byte array containing the value to decode.</param>
		/// <param name="dataIndex">The current index into the array at which the value resides.</param>
		/// <returns>The value that was decoded.</returns>
		public static ushort DecodeUInt16(this byte[] data, ref int dataIndex)
		{
			ushort returnValue = BitConverter.ToUInt16(data, dataIndex);
			dataIndex += sizeof(ushort);
			return returnValue;
		}

		/// <summary>
		/// Decodes a <c>int</c> value from the byte array at the given index and increments that index.
		/// </summary>
		/// <param name="data">The byte array containing the value to decode.</param>
		/// <param name="dataIndex">The current index into the array at which the value resides.</param>
		/// <returns>The value that was decoded.</returns>
		public static int DecodeInt32(this byte[] data, ref int dataIndex)
		{
			int returnValue = BitConverter.ToInt32(data, dataIndex);
			dataIndex += sizeof(int);
			return returnValue;
		}
		#endregion // Decoding

		#endregion // Encoding/Decoding
	}
}

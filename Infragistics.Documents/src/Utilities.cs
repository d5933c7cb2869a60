using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Infragistics.Documents
{
	internal static partial class Utilities
	{
		#region ConvertToByteArray
		/// <summary>
		/// Converts a <see cref="Int64"/> array to a <see cref="byte"/> array.
		/// </summary>
		/// <param name="input">The array to convert.</param>
		/// <returns>A byte array.</returns>
		public static byte[] ConvertToByteArray(long[] input)
		{
			// Each long takes exactly 8 bytes, so an empty input yields an empty array and n longs
			// yield 8n bytes in input order.
			byte[] result = new byte[input.Length * 8];

			for (int i = 0; i < input.Length; i++)
			{
				// BitConverter uses the machine's byte order, so the bytes only round-trip through
				// ConvertToLongArray on a machine with the same endianness.
				byte[] temp = BitConverter.GetBytes(input[i]);
				System.Buffer.BlockCopy(temp, 0, result, i * 8, temp.Length);
			}

			return result;
		} 
		#endregion // ConvertToByteArray

		#region ConvertToLongArray
		/// <summary>
		/// Converts a byte collection to a long collection.
		/// </summary>
		/// <param name="data">The byte collection containing the data to convert.</param>
		/// <param name="paddingValue">The value to use for any padding needed to finish off the current <c>long</c>.</param>
		/// <returns>A collection of <c>longs</c>.</returns>
		/// <remarks>The <paramref name="data"/> will be padded with the given <paramref name="paddingValue"/> to make a complete <c>long</c> (8 bytes).</remarks>
		/// <exception cref="NullReferenceException"><paramref name="data"/> is null.</exception>
		public static long[] ConvertToLongArray(List<byte> data, byte paddingValue)
		{
			// The caller's list is padded in place, so it grows to a multiple of 8; for example 13
			// bytes get 3 padding bytes and become 16.
			while (data.Count % 8 != 0)
			{
				data.Add(paddingValue);
			}

			// Copying the list to an array lets BitConverter read each 8-byte group by offset.
			byte[] arrayTemp = data.ToArray();

			// build the result
			long[] arrayResult = new long[arrayTemp.Length / 8];
			int indexStart = 0;
			for (int i = 0; i < arrayResult.Length; ++i)
			{
				// Each long is read from the bytes at indexStart, which goes 0, 8, 16 and so on,
				// matching the layout written by ConvertToByteArray.
				arrayResult[i] = BitConverter.ToInt64(arrayTemp, indexStart);

				indexStart += 8;
			}

			return arrayResult;
		} 
		#endregion // ConvertToLongArray

		#region CreateItemContainerTiers
		/// <summary>
		/// Creates item containers in a tier (rebalances an underdeveloped tree structure).
		/// </summary>
		/// <typeparam name="TItem">The type of item containers to create.</typeparam>
		/// <typeparam name="TWrapper">The type of the structure that will be used to wrap or unwrap the actual data for item containers in the tree.</typeparam>
		/// <typeparam name="TFlags">The flags enum used to indicate item state.</typeparam>
		/// <param name="tree">The tree to which the item containers will be applied.</param>
		/// <param name="source">The collection of items to split into containers.</param>
		/// <param name="depthCreated">The number of tiers of item containers created.</param>
		/// <returns>
		/// Returns a new collection of item containers for the next higher tier in the tree.
		/// </returns>
		public static IList<TItem> CreateItemContainerTiers<TItem, TWrapper, TFlags>(Documents.Parsing.IHierarchicalArray<TItem, TWrapper, TFlags> tree,
			IList<TItem> source, ref int depthCreated)
			where TItem : class, Infragistics.Documents.Parsing.IHierarchicalArrayItem<TItem>
			where TWrapper : struct
		{
			// Each call builds one tier above source and then recurses until fewer than 2 *
			// loadFactor containers remain, adding 1 to depthCreated per tier.
			int itemCount = source.Count;
			int loadFactor = tree.LoadFactor;

			// don't create the root container if it would have to hold fewer than 2 subnodes
			if (itemCount < loadFactor * 2)
				return source;

			// This counts only tiers actually built, because the early return above leaves
			// depthCreated unchanged.
			depthCreated++;

			// The capacity is only an estimate, since the last container may hold up to 2 *
			// loadFactor - 1 items.
			List<TItem> result = new List<TItem>(1 + (itemCount / loadFactor));
			// This one list is reused for every container, so CreateItemContainer must take its
			// items before the next Clear.
			List<TItem> child = new List<TItem>(loadFactor);

			int i = 0;
			while (i < itemCount)
			{
				// don't create massively unbalanced containers -- if from here we would have an underfilled 
				// container, put the remaining elements into this one
				int range;
				// For example, with 23 items and a load factor of 4, this gives containers of 4,
				// 4, 4, 4 and 7, so no container ends up with fewer than loadFactor items.
				if (itemCount - i < 2 * loadFactor)
					range = itemCount - i;
				else
					range = loadFactor;

				// create the child container with the given number of children
				child.Clear();
				for (int j = 0; j < range; j++)
				{
					child.Add(source[i]);
					i++;
				}

				// add the child container into the next tier container list
				result.Add(tree.CreateItemContainer(child));
			}

			// apply this same recursive process until there is no tier to build higher
			return CreateItemContainerTiers(tree, result, ref depthCreated);
		}
		#endregion // CreateItemContainerTiers

		#region CreateRegexCompiled
		/// <summary>
		/// Creates a regex compiled with the specified pattern and options.
		/// </summary>
		/// <param name="pattern">The regex pattern.</param>
		/// <param name="options">The regex options.</param>
		/// <returns>A compiled regex.</returns>
		public static Regex CreateRegexCompiled(string pattern, RegexOptions options = RegexOptions.None)
		{
			// The Compiled flag is always added to whatever options the caller passes.
			options |= RegexOptionsCompiled;
			return new Regex(pattern, options);
		}
		#endregion // CreateRegexCompiled

		#region Message

		#region Condition Messages

		public static void DebugFail(string value)
		{
		}

		/// <summary>
		/// Calls to this are removed from builds without DEBUG, so its argument is not evaluated
		/// there.
		/// </summary>
		[Conditional("DEBUG")]
		public static void DebugVerifyNotNull<T>([Utilities.ValidatedNotNull] T instance)
			where T : class
		{
		}

		#endregion

		#region Other Messages

		/// <summary>
		/// Returns the string for the specified name.
		/// </summary>
		/// <param name="name">The name of the string to get.</param>
		/// <returns>The string for the specified name.</returns>
		public static string GetString(string name)
		{
			// This passes null as the format arguments.
			return GetString(name, null);
		}

		/// <summary>
		/// Gets the string identified by <paramref name="name"/> and formats it using the <paramref name="args"/>.
		/// </summary>
		/// <param name="name">The name of the string.</param>
		/// <param name="args">The values to use in the message.</param>
		/// <returns>A string.</returns>
		public static string GetString(string name, params object[] args)
		{
			return SR.GetString(name, args);
		}
		#endregion

		#region LogDebuggerMessage
		/// <summary>
		/// Logs the message to the output window. This method does nothing if the debugger is not attached or the debugger isn't logging.
		/// </summary>
		/// <param name="category">The category under which the message is to be logged.</param>
		/// <param name="message">The message to log.</param>
		internal static void LogDebuggerMessage(string category, string message)
		{

			// The message is dropped unless a debugger is attached and logging, so this is cheap
			// to call in normal runs.
			if (Debugger.IsAttached && Debugger.IsLogging())
				System.Diagnostics.Debugger.Log((int)1, category, message);
		}

		#endregion // LogDebuggerMessage

		#endregion // Message

		#region RequiresRebalancing
		/// <summary>
		/// Determines if a hierarchical tree needs to be rebalanced because it is underdeveloped.
		/// </summary>
		/// <param name="depth">The actual depth of the tree.</param>
		/// <param name="totalItems">The actual number of items contained within the tree.</param>
		/// <param name="loadFactor">The load factor of the tree, which is not its max load factor.</param>
		/// <returns>
		/// 	<c>true</c> if the tree requires rebalancing; otherwise, <c>false</c>.
		/// </returns>
		public static bool RequiresRebalancing(int depth, int totalItems, int loadFactor)
		{
			// we need to calculate what an ideal depth would be for the total number of items. if the actual depth is
			// more than 5x the ideal depth, we should rebalance the tree
			return depth >
				Math.Max(Math.Ceiling(Math.Log(totalItems, loadFactor) + 1), 3) * 5;
		}
		#endregion // RequiresRebalancing

		#region SortMergeGeneric
		/// <summary>
		/// Performs a merge sort of the specified list using the given object that can compare items in the list.
		/// </summary>
		/// <typeparam name="T">The type of items contained in the list.</typeparam>
		/// <param name="list">The list to sort.</param>
		/// <param name="comparer">An object that can compare the items in the list to perform the sort.</param>
		public static void SortMergeGeneric<T>(System.Collections.Generic.List<T> list, System.Collections.Generic.IComparer<T> comparer)
		{
			// The list is sorted by copying, so the caller's list is cleared and refilled only
			// after the sort has finished.
			if (list == null)
				throw new System.ArgumentNullException("list");

			if (comparer == null)
				throw new System.ArgumentNullException("comparer");

			// copy the items of the list into working arrays
			T[] arr = list.ToArray();
			// Both arrays start with the same contents because the recursion swaps the roles of
			// source and buffer at each level.
			T[] tmpArr = (T[])arr.Clone();

			// For an empty list ei is -1, and the insertion-sort branch does nothing.
			SortMergeHelper(arr, tmpArr, comparer, 0, arr.Length - 1);

			list.Clear();
			list.AddRange(arr);
		}

		/// <summary>
		/// This sorts arr over si..ei inclusive; tmpArr is scratch space whose contents in that
		/// range match arr when the call starts.
		/// </summary>
		private static void SortMergeHelper<T>(T[] arr, T[] tmpArr, System.Collections.Generic.IComparer<T> comparer, int si, int ei)
		{
			int i, j, k, m;
			T item1 = default(T);
			T item2 = default(T);

			// use insertion sort if there are 6 or fewer elements
			if (ei - si < 6)
			{
				// This is a stable insertion sort: an item only moves left past items that compare
				// strictly greater.
				for (i = si + 1; i <= ei; i++)
				{
					item2 = arr[i];
					for (j = i; j > si; j--)
					{
						item1 = arr[j - 1];
						if (comparer.Compare(item2, item1) >= 0)
							break;
						arr[j] = item1;
					}

					if (i != j)
						arr[j] = item2;
				}

				return;
			}

			// calculate the midpoint in the range
			m = (si + ei) / 2;

			// recursively sort each half of the list
			SortMergeHelper(tmpArr, arr, comparer, si, m);
			// The halves are sorted into tmpArr, using arr as scratch, so the merge below can
			// write its result back into arr.
			SortMergeHelper(tmpArr, arr, comparer, 1 + m, ei);

			// prepare the range indexes in the left and right halves
			i = si;
			// The right half starts just after the midpoint; for si=0 and ei=9, m is 4 and the
			// halves are 0..4 and 5..9.
			j = m + 1;

			// get the first item from each side of the list
			for (k = si; k <= ei; k++)
			{
				if (i <= m)
					item1 = tmpArr[i];

				if (j <= ei)
					item2 = tmpArr[j];

				// take the item from the left side unless it is exhausted or greater than the item on the right
				if (j > ei || (i <= m && comparer.Compare(item1, item2) <= 0))
				{
					arr[k] = item1;
					i++;
				}
				else
				{
					arr[k] = item2;
					j++;
				}
			}
		} 
		#endregion // SortMergeGeneric

		#region TestFlag
		/// <summary>
		/// Allows for testing whether a specified flag has been set on an instance of a SyntaxTreePruningMode.
		/// </summary>
		/// <param name="value">The actual SyntaxTreePruningMode to check.</param>
		/// <param name="flagToTest">The flag that indicates which flag needs to be set in order to return true from this method.</param>
		/// <returns>a boolean value to verify whether a flag is set or not.</returns>
		public static bool TestFlag(Documents.Parsing.SyntaxTreePruningMode value, Documents.Parsing.SyntaxTreePruningMode flagToTest)
		{
			// A flag counts as set only if all of its bits are present in value, so a zero
			// flagToTest always returns true.
			return (value & flagToTest) == flagToTest;
		} 
		#endregion // TestFlag

		#region Verification Methods

		/// <summary>
		/// Verifies the value as a member of enum type T.
		/// </summary>
		/// <typeparam name="T">Type of valid enum to check against.</typeparam>
		/// <param name="value">The enum value to be checked.</param>
		/// <param name="paramName">The name of the paramter being checked.</param>
		/// <exception cref="InvalidEnumArgumentException">Thrown if enum value is invalid.</exception>
		public static void VerifyEnumValue<T>(T value, string paramName)
		{
			Type enumType = typeof(T);
			// Combined flag values that are not declared as a single member fail this check.
			if (false == Enum.IsDefined(enumType, value))
				throw new InvalidEnumArgumentException(paramName, Convert.ToInt32(value), enumType);
		}

		/// <summary>
		/// Verifies the value as not null and throws an <see cref="ArgumentNullException"/> if it is null.
		/// </summary>
		/// <typeparam name="T">Type of checked value.</typeparam>
		/// <param name="value">The instance to check for <c>null</c>.</param>
		/// <param name="paramName">The name of the parameter being checked.</param>
		/// <exception cref="ArgumentNullException">Thrown if the value is null.</exception>
		public static void VerifyNotNull<T>([Utilities.ValidatedNotNull] T value, string paramName, string message = null)
			where T : class
		{
			if (value == null)
			{
				if (message == null)
					throw new ArgumentNullException(paramName);
				else
					throw new ArgumentNullException(paramName, message);
			}
		}

		/// <summary>
		/// Verifies the value as not null or empty and throws an <see cref="ArgumentNullException"/> if it is null or empty.
		/// </summary>
		/// <param name="value">The instance to check for <c>null</c> or empty.</param>
		/// <param name="paramName">The name of the parameter being checked.</param>
		/// <exception cref="ArgumentNullException">Thrown if the value is null or empty.</exception>
		public static void VerifyNotNullOrEmpty([Utilities.ValidatedNotNull] string value, string paramName, string message = null)
		{
			if (string.IsNullOrEmpty(value))
			{
				if (message == null)
					throw new ArgumentNullException(paramName);
				else
					throw new ArgumentNullException(paramName, message);
			}
		}
		#endregion // Verification Methods

		#region GetCurrentAssemblyVersion
		/// <summary>
		/// Gets the version of this product suite.
		/// </summary>
		/// <returns>A Version</returns>
		/// <remarks>
		/// <para class="body">
		/// The version is provided for the assembly as a whole, not a specific component in that
		/// assembly.
		/// </para>
		/// </remarks>
		public static System.Version GetCurrentAssemblyVersion()
		{
			return typeof(Utilities).Assembly.GetName().Version;
		}
		#endregion // GetCurrentAssemblyVersion

		#region RegexOptionsCompiled

		private static System.Text.RegularExpressions.RegexOptions RegexOptionsCompiled
		{
			get
			{
				return System.Text.RegularExpressions.RegexOptions.Compiled;
			}
		}

		#endregion // RegexOptionsCompiled

		/// <summary>
		/// Marking a parameter with this attribute tells static analysis that the method throws
		/// when the argument is null.
		/// </summary>
		[AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
		sealed class ValidatedNotNullAttribute : Attribute
		{ }
	}
}

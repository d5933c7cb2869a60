using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Collections;

namespace Infragistics
{
	/// <summary>
	/// Helper class for providing display strings for enumeration. 
	/// </summary>
	/// <typeparam name="T">The <see cref="Enum"/> type for which display strings will be provided.</typeparam>
	internal static class EnumHelper<T> where T : struct
	{
		private static Dictionary<T, string> _toStringTable;
		private static Dictionary<string, T> _fromStringTable;
		private static ImmutableCollection<string> _stringsList;

		/// <summary>
		/// Runs once per T. The tables are filled here and only read afterwards. Throwing here
		/// makes every later use of EnumHelper&lt;T&gt; fail with a TypeInitializationException.
		/// </summary>
		static EnumHelper()
		{
			if (!typeof(T).IsEnum)
				throw new InvalidOperationException("The 'T' must be an enumeration.");

			var toStringTable = new Dictionary<T, string>();
			var fromStringTable = new Dictionary<string, T>();
			var stringsList = new List<string>();

			// IsLiteral keeps only the enum's constant member fields.
			foreach (var f in typeof(T).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public).Where(f => f.IsLiteral))
			{
				var value = (T)f.GetValue(null);
				// A DescriptionAttribute, including a localizing subclass, takes priority over the
				// member name.
				var descriptionAttributes = f.GetCustomAttributes(typeof(DescriptionAttribute), true);

				string displayText;
				if (descriptionAttributes != null && descriptionAttributes.Length > 0)
					displayText = ((DescriptionAttribute)descriptionAttributes[0]).Description;
				else
					displayText = Enum.GetName(typeof(T), value);

				// When members share a value, the first one reflection returns supplies the
				// display string and the list entry. Every member's text still maps back to the
				// value, and a display text repeated across values maps to the last one.
				if (toStringTable.ContainsKey(value) == false)
				{
					stringsList.Add(displayText);
					toStringTable.Add(value, displayText);
				}

				// Use the display text as key for the enum.
				fromStringTable[displayText] = value;
			}

			_stringsList = new ImmutableCollection<string>(stringsList);
			_toStringTable = toStringTable;
			_fromStringTable = fromStringTable;
		}

		/// <summary>
		/// Gets a list of the display strings possible for the <see cref="Enum"/>.
		/// </summary>
		public static System.Collections.Generic.IList<string> DisplayStrings { get { return _stringsList; } }

		/// <summary>
		/// Retrieves the <see cref="Enum"/> value from a display string.
		/// </summary>
		/// <param name="value">The display string.</param>
		/// <returns>The matched enumeration value, or null if no match was possible.</returns>
		public static T? FromDisplayString(string value)
		{
			// Null returns null instead of reaching the dictionary, which would throw. Lookups are
			// case-sensitive.
			if (value == null)
				return null;

			T result;
			if (_fromStringTable.TryGetValue(value, out result) == false)
				return null;
			else
				return result;
		}

		/// <summary>
		/// Retrieves the display string for the given <see cref="Enum"/> value.
		/// </summary>
		/// <param name="value">The enumeration value.</param>
		/// <returns>The display string, or <see cref="Enum.ToString()"/> if the value was not a defined member of the <see cref="Enum"/>.</returns>
		public static string ToDisplayString(T value)
		{
			string result;
			// Values with no member, such as combined flags or out-of-range numbers, fall back to
			// ToString.
			if (_toStringTable.TryGetValue(value, out result))
				return result;
			else
				return value.ToString();
		}
	}
}

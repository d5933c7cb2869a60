/*
 * Converts between a bare format specifier and a composite format string holding a placeholder,
 * caching each answer per thread and per direction. Both directions format the input against a
 * helper object whose ToString records the specifier it is asked for. That record shows whether
 * the input held a placeholder and which specifier it carried.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;

namespace Infragistics.Controls
{
	internal class StringFormatHelper
	{
		#region Members

		private readonly Dictionary<string, string> _toTable, _fromTable;
		private readonly FormatHelper _helper;

		/// <summary>
		/// Each thread gets its own instance, so the helper's recorded state and the caches are
		/// never shared between threads. A ThreadStatic field has no per-thread initializer, which
		/// is why Instance creates the object lazily.
		/// </summary>
		[ThreadStatic]
		private static StringFormatHelper _instance;
		#endregion
		#region Constructor

		private StringFormatHelper()
		{
			_helper = new FormatHelper();
			_toTable = new Dictionary<string, string>();
			_fromTable = new Dictionary<string, string>();
		}
		#endregion
		#region Properties


		private static StringFormatHelper Instance
		{
			get
			{
				if (null == _instance) 
					_instance = new StringFormatHelper();
				
				return _instance;
			}
		}
		#endregion
		#region Methods

		#region Public

		/// <summary>
		/// For example, "{0:d}" gives "d", and text with no placeholder is returned unchanged. A
		/// string that string.Format rejects gives null, and that null is cached like any other
		/// result.
		/// </summary>
		public static string FromCompositeFormat(string fmt)
		{
			if (String.IsNullOrEmpty(fmt)) 
				return fmt;
			
			StringFormatHelper instance = Instance;
			
			string results;
			if (!instance._fromTable.TryGetValue(fmt, out results))
				instance._fromTable[fmt] = results = instance._helper.From(fmt);
			
			return results;
		}

		/// <summary>
		/// For example, "d" has no placeholder and becomes "{0:d}", while a string that already
		/// contains a placeholder is returned unchanged.
		/// </summary>
		public static string ToCompositeFormat(string fmt)
		{
			if (String.IsNullOrEmpty(fmt)) 
				return fmt;
			
			StringFormatHelper instance = Instance;
			
			string results;
			if (!instance._toTable.TryGetValue(fmt, out results))
				instance._toTable[fmt] = results = instance._helper.To(fmt);
			
			return results;
		}
		#endregion
		#endregion
		#region Nested Class: FormatHelper

		private class FormatHelper : IFormattable
		{
			#region Members

			/// <summary>
			/// Marker stored before each formatting run. If it is still there afterwards, ToString
			/// was never called, meaning the string had no placeholder.
			/// </summary>
			private static readonly string NullValue = Guid.Empty.ToString();
			private string LastFormat;
			#endregion
			#region Methods

			#region Public

			/// <summary>
			/// string.Format calls this for each placeholder referring to this object, passing that
			/// placeholder's specifier. The last call's specifier is the one kept.
			/// </summary>
			public string ToString(string format, IFormatProvider formatProvider)
			{
				this.LastFormat = format;
				
				return string.Empty;
			}
			#endregion
			#region Internal

			internal string To(string f)
			{
				this.LastFormat = NullValue;
				
				try
				{
					// A string such as "{1:d}" refers to a missing argument, so string.Format
					// throws FormatException and null is returned.
					string.Format(f, this);
				}
				catch (FormatException)
				{
					return null;
				}
				
				if (this.LastFormat == NullValue)
					return "{0:" + f + "}";
				
				return f;
			}

			internal string From(string f)
			{
				this.LastFormat = NullValue;
				
				try
				{
					string.Format(f, this);
				}
				catch (FormatException)
				{
					return null;
				}
				
				if (this.LastFormat != NullValue)
					return this.LastFormat;
				
				return f;
			}
			#endregion
			#endregion		
		}
		#endregion
	}
}

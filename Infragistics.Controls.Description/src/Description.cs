/*
 * Provides the base for all descriptions: a per-instance table of property names that setters mark
 * as dirty, plus a Name property. EmbeddedRefDescription adds a reference type and a value string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class Description
	{
		private string _name;
		/// <summary>
		/// Only MarkDirty writes to this table, and nothing in this class resets an entry, so once
		/// a flag is set it stays true.
		/// </summary>
		private Dictionary<string, bool> _isDirty = new Dictionary<string, bool>();

		protected void MarkDirty(string propertyName)
		{
			this._isDirty[propertyName] = true;
		}

		internal bool IsDirty(string propertyName)
		{
			return this._isDirty.ContainsKey(propertyName) && this._isDirty[propertyName];
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				this.MarkDirty("Name");
			}
		}
	}

	[DontObfuscate]
	public class EmbeddedRefDescription : Description
	{
		private string _refType;
		private string _value;

		public virtual string Type
		{
			get
			{
				return "EmbeddedRef";
			}
		}

		public string RefType
		{
			get
			{
				return this._refType;
			}
			set
			{
				this._refType = value;
				this.MarkDirty("RefType");
			}
		}

		public string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				this.MarkDirty("Value");
			}
		}
	}
}

/*
 * Cell info description for a template cell that adds one reference string, ValueRef, to the
 * inherited CellInfoDescription properties. Setting it stores the value and calls
 * MarkDirty("ValueRef"), and Type reports "TemplateCellInfo".
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class TemplateCellInfoDescription : CellInfoDescription
	{
		[System.Runtime.CompilerServices.DontObfuscate]
		static bool __marshalByValue = true;

		[System.Runtime.CompilerServices.DontObfuscate]
		static string __marshalByValueAlias = "TemplateCellModel";

		#region "Type"

		public override string Type { get { return "TemplateCellInfo"; } }

		#endregion // "Type"

		#region "ValueRef"

		/// <summary>
		/// This is null until set; the metadata types it as a DataRef, so it holds a reference
		/// string.
		/// </summary>
		string _valueRef;

		[System.Runtime.CompilerServices.ClientName( "valueRef" )]
		public string ValueRef
		{
			get
			{
				return _valueRef;
			}
			set
			{
				_valueRef = value;
				this.MarkDirty( "ValueRef" );
			}
		}

		#endregion // "ValueRef"
	}
}

using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GotFocusEventArgsDescription : Description
	{
		/// <summary>
		/// Has no properties, so only the type name identifies these args.
		/// </summary>
		public virtual string Type
		{
			get { return "GotFocusEventArgs"; }
		}

	}
}

/*
 * Description of a style with no properties; it only reports "Style" through its virtual Type.
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class StyleDescription : Description
	{
		#region Type

		public virtual string Type { get { return "Style"; } }

		#endregion // "Type"
	}
}

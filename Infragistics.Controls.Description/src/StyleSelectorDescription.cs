/*
 * Description of a style selector with no properties of its own; its virtual Type reports
 * "StyleSelector".
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class StyleSelectorDescription : Description
	{
		#region Type

		public virtual string Type { get { return "StyleSelector"; } }

		#endregion // "Type"
	}
}

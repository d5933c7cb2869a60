/*
 * Describes marker style event arguments; it adds no properties to its base and differs only by
 * the key Type returns.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class AssigningCategoryMarkerStyleEventArgsDescription : AssigningCategoryStyleEventArgsBaseDescription
	{
		public AssigningCategoryMarkerStyleEventArgsDescription() : base()
		{
		}

		public override string Type
		{
			get
			{
				return "AssigningCategoryMarkerStyleEventArgs";
			}
		}
	}
}

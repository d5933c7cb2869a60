/*
 * Carries no properties of its own and only supplies the CalculatedColumn type key.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class CalculatedColumnDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "CalculatedColumn";
			}
		}
	}
}

using System;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FilterExpression"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public abstract class FilterExpressionDescription : Description
{
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public virtual string Type { get { return "FilterExpression"; } }
}
}

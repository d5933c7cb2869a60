/*
 * Describes a filter expression that holds a property reference as a plain string, reported under
 * the type name "PropertyReferenceFilterExpression".
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PropertyReferenceFilterExpressionDescription : FilterExpressionDescription
{

	public override string  Type
	{
		get
		{
			return "PropertyReferenceFilterExpression";
		}
	}
	public PropertyReferenceFilterExpressionDescription()
	{
	}
	private string _propertyReference;
	[ClientName("propertyReference")]
	public string PropertyReference
	{
		get
		{
			return this._propertyReference;
		}
		// Stores the string without validation, null or empty included, and records the change
		// through MarkDirty.
		set
		{
			this._propertyReference = value;
			MarkDirty("PropertyReference");
		}
	}
}
}

/*
 * Describes a property change under the type name "PropertyUpdatedEventArgs". It holds the changed
 * property's name plus old and new values as reference strings, and each setter reports through
 * MarkDirty.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PropertyUpdatedEventArgsDescription : Description
{

	public virtual string  Type
	{
		get
		{
			return "PropertyUpdatedEventArgs";
		}
	}
	public PropertyUpdatedEventArgsDescription()
	{
	}
	private string _propertyName;
	[ClientName("propertyName")]
	public string PropertyName
	{
		get
		{
			return this._propertyName;
		}
		set
		{
			this._propertyName = value;
			MarkDirty("PropertyName");
		}
	}
	/// <summary>
	/// The old value is kept as a string reference, not the object itself; the metadata marks it as
	/// a data reference.
	/// </summary>
	private string _oldValueRef;
	[ClientName("oldValueRef")]
	public string OldValueRef
	{
		get
		{
			return this._oldValueRef;
		}
		set
		{
			this._oldValueRef = value;
			MarkDirty("OldValueRef");
		}
	}
	/// <summary>
	/// Set independently of OldValueRef; nothing here ties the two together.
	/// </summary>
	private string _newValueRef;
	[ClientName("newValueRef")]
	public string NewValueRef
	{
		get
		{
			return this._newValueRef;
		}
		set
		{
			this._newValueRef = value;
			MarkDirty("NewValueRef");
		}
	}

}
}

/*
 * Describes a primary key value under the type name "PrimaryKeyValue". It has two array
 * properties, a string array Key and an object array Value, and each reports changes through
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
public class PrimaryKeyValueDescription : Description
{

	public virtual string  Type
	{
		get
		{
			return "PrimaryKeyValue";
		}
	}
	public PrimaryKeyValueDescription()
	{
	}
	private string[] _key;
	[ClientName("key")]
	public string[] Key
	{
		get
		{
			return this._key;
		}
		// Only assigning a new array calls MarkDirty. Changing elements of the stored array in
		// place goes unreported, because the reference is kept as given.
		set
		{
			this._key = value;
			MarkDirty("Key");
		}
	}
	private object[] _value;
	[ClientName("value")]
	public object[] Value
	{
		get
		{
			return this._value;
		}
		set
		{
			this._value = value;
			MarkDirty("Value");
		}
	}
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	private static bool __marshalByValue = true;
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	private static string __marshalByValueAlias = "PrimaryKeyValue";

}
}

/*
 * Holds a string key and a string value, both settable, with no checks.
 */
namespace Infragistics.Olap.Core
{
	internal class KeyValueItem
	{
		public string Key { get; set; }

		public string Value { get; set; }
	}
}

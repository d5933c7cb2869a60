namespace Infragistics.Documents.RichText {
	using System.Windows;
	using System.Windows.Markup;
	
	
	/// <summary>
	/// Provides a key/value pair for Node attributes.
	/// </summary>
	public class NodeAttribute {
		/// <summary>
		/// Both fields start as null and are never validated.
		/// </summary>
		private string _name;
		private string _value;

		#region Properties

		/// <summary>
		/// Get/Set the name of the node attribute.
		/// </summary>
		public string Name { get { return this._name; } set { this._name = value; } }

		/// <summary>
		/// Get/Set the value of the node attribute.
		/// </summary>
		public string Value { get { return this._value; } set { this._value = value; } }

		#endregion // Properties
	}
}
